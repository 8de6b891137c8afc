using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Total runtime of the instrument.
    /// </summary>
    public class RuntimeInfo : IServiceInfo
    {
        public System.TimeSpan Value { get; set; }
    }
}
