/*
 * Service-info value telling whether the laser needs service; only the constructor sets the flag.
 */
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Whether the laser needs service.
    /// </summary>
    public class LaserNeedsServiceInfo : IServiceInfo
    {
        public LaserNeedsServiceInfo(bool value)
        {
            this.Value = value;
        }

        public bool Value { get; private set; }
    }
}
