/*
 * Base for the prism target kinds; it adds only the IPrismTarget interface to TargetBase and
 * passes construction through.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismTarget : TargetBase, IPrismTarget
    {
        protected internal PrismTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
   
        }    
    }
}
