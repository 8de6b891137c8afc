using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Runtime of the laser at high power.
    /// </summary>
    public class LaserHighPowerRuntimeInfo : IServiceInfo
    {
        public LaserHighPowerRuntimeInfo(System.TimeSpan value)
        {
            this.Value = value;
        }

        public System.TimeSpan Value { get; private set; }
    }
}
