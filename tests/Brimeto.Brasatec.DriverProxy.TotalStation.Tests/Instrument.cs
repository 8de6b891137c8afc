using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverProxy.Common.Android.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Android.Bridge;
using Xunit;

// The stand-in simulates one instrument for the whole process, so the tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    /// <summary>
    /// Creates the driver and its sensor the way a host does.
    /// </summary>
    internal static class Instrument
    {
        private class HostLicense : IApplicationLicense
        {
        }

        public static ISensor CreateSensor()
        {
            return new TotalStationDriver(new HostLicense()).CreateSensor();
        }

        public static ISensor Connect()
        {
            ISensor sensor = CreateSensor();
            sensor.Connect();
            return sensor;
        }
    }
}
