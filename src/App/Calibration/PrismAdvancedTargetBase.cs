using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    /// <summary>
    /// Base of the prisms with settings of their own, such as an id or a size.
    /// </summary>
    internal abstract class PrismAdvancedTargetBase : TargetBase
    {
        protected internal PrismAdvancedTargetBase(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }
    }
}
