using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Runtime left until the next service.
    /// </summary>
    public class RuntimeLeftInfo : IServiceInfo
    {
        public System.TimeSpan Value { get; set; }
    }
}
