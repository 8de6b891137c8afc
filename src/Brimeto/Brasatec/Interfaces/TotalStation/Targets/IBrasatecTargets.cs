using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Creates targets and sets the one the instrument aims at.
    /// </summary>
    public interface IBrasatecTargets : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the instrument's target changes.
        /// </summary>
        event EventHandler<TargetChangedEventArgs> TargetChanged;

        IEnumerable<TargetType> ListSupportedTargetTypes();

        bool IsTargetSupported(TargetType targetType);

        ITarget CreateTarget(TargetType targetType);

        ITarget GetCurrentTarget();

        void SetTarget(ITarget target);
    }
}
