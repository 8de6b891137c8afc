/*
 * Gives a prism target a size property that lives in the proxy's prism-with-size view rather than
 * in this object.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismWithSizeTarget : PrismAdvancedTargetBase, IPrismWithSizeTarget
    {       
        protected internal PrismWithSizeTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }

        /// <summary>
        /// Each access goes straight to the proxy; nothing is cached here.
        /// </summary>
        public double TargetSize
        {
            get { return ITargetProxy.getPrismWithSizeTarget(ProxyObject).getTargetSize(); }
            set { ITargetProxy.getPrismWithSizeTarget(ProxyObject).setTargetSize(value); }
        }    
    }
}
