/*
 * Base class for total station drivers. It passes the license, library name and dependencies to
 * ProxyDriver, and it creates its sensor as a TotalStationSensor over the inherited driver proxy,
 * tagged with this driver's id.
 */
using System.Collections.Generic;
using App.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Android.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Android.Bridge
{
    public abstract class ProxyTotalStationDriver : ProxyDriver
    {
        protected ProxyTotalStationDriver(IApplicationLicense license, string libraryName, IEnumerable<string> dependencies) :
            base(license, libraryName, dependencies)
        {
        }

        protected override ISensor CreateSensorInternal()
        {
            return new TotalStationSensor(_driverProxy){BrimetoId = this.GetBrimetoId()};
        }
    }
}
