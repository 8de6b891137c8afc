using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Whether the instrument needs service.
    /// </summary>
    public class ServiceRequiredInfo : IServiceInfo
    {
        public bool Value { get; set; }
    }
}
