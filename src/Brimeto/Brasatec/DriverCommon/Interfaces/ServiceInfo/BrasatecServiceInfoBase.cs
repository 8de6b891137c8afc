using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Base of a service information feature; the driver supplies the items.
    /// </summary>
    public abstract class BrasatecServiceInfoBase : IBrasatecServiceInfo
    {
        protected abstract IEnumerable<IServiceInfo> ServiceInfos { get; }

        public IEnumerable<IServiceInfo> GetServiceInfos()
        {
            return ServiceInfos;
        }
    }
}
