using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// The instrument's service information.
    /// </summary>
    public interface IBrasatecServiceInfo : IBrasatecInterface
    {
        /// <summary>
        /// Gets the items the instrument reports.
        /// </summary>
        IEnumerable<IServiceInfo> GetServiceInfos();
    }
}
