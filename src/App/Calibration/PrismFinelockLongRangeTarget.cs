/*
 * Marks a prism target as the long-range finelock kind through its interface, adding no behaviour
 * beyond PrismTarget.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismFinelockLongRangeTarget : PrismTarget, IPrismFinelockLongRangeTarget
    {
        protected internal PrismFinelockLongRangeTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }      
    }
}
