using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Runtime of the laser at low power.
    /// </summary>
    public class LaserLowPowerRuntimeInfo : IServiceInfo
    {
        public LaserLowPowerRuntimeInfo(System.TimeSpan value)
        {
            this.Value = value;
        }

        public System.TimeSpan Value { get; private set; }
    }
}
