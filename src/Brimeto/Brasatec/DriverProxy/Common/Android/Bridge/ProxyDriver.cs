using System.Collections.Generic;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Common.Android.Bridge
{
    /// <summary>
    /// A driver over a native driver library: it loads the library after its dependencies and
    /// holds the native driver proxy that the sensors are built on.
    /// </summary>
    public abstract class ProxyDriver
    {
        protected readonly IApplicationLicense _license;
        protected readonly IDriverProxy _driverProxy;

        protected ProxyDriver(IApplicationLicense license, string libraryName, IEnumerable<string> dependencies)
        {
            _license = license;
            foreach (var dependency in dependencies)
            {
                NativeLibrary.Load(dependency, typeof(ProxyDriver).Assembly, null);
            }
            NativeLibrary.Load(libraryName, typeof(ProxyDriver).Assembly, null);
            _driverProxy = new IDriverProxy();
        }

        public string GetBrimetoId()
        {
            return _driverProxy.getBrimetoId();
        }

        public ISensor CreateSensor()
        {
            return CreateSensorInternal();
        }

        protected abstract ISensor CreateSensorInternal();
    }
}
