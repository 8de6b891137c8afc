/*
 * Marks a prism target as the finelock kind through its interface; all behaviour comes from
 * PrismTarget.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class PrismFinelockTarget : PrismTarget, IPrismFinelockTarget
    {
        protected internal PrismFinelockTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }
    }
}
