/*
 * Exposes a prism target's numeric ID by reading and writing it through the proxy's prism-ID view,
 * and lists the IDs that view reports as supported.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismIdTarget : PrismAdvancedTargetBase, IPrismIdTarget
    {
        protected internal PrismIdTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }
        public int TargetId
        {
            get { return ITargetProxy.getPrismIdTarget(ProxyObject).getTargetId(); }
            set { ITargetProxy.getPrismIdTarget(ProxyObject).setTargetId(value); }
        }        

        public IEnumerable<int> ListSupportedTargetIds()
        {
            IEnumerable<int> targetIds = ITargetProxy.getPrismIdTarget(ProxyObject).listSupportedTargetIds();
            // ToList copies the proxy's sequence, so callers get a fixed list rather than the
            // proxy's own enumerable.
            return targetIds.ToList();
        }    
    }
}
