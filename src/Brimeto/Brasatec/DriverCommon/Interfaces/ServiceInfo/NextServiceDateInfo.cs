using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Local date of the next service.
    /// </summary>
    public class NextServiceDateInfo : IServiceInfo
    {
        public System.DateTime Value { get; set; }
    }
}
