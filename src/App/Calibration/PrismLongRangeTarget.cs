/*
 * Marks a prism target as the long-range kind through its interface; all behaviour comes from
 * PrismTarget.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismLongRangeTarget : PrismTarget, IPrismLongRangeTarget
    {
        protected internal PrismLongRangeTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }
    }
}
