/*
 * Abstract base of the targets feature in which every member is left to a derived class: it lists
 * and checks target types, creates a target of a type, gets or sets the current target, and raises
 * TargetChanged.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Base of a targets feature.
    /// </summary>
    public abstract class BrasatecTargetsBase : IBrasatecTargets
    {
        public abstract event EventHandler<TargetChangedEventArgs> TargetChanged;

        public abstract IEnumerable<TargetType> ListSupportedTargetTypes();

        public abstract bool IsTargetSupported(TargetType targetType);

        public abstract ITarget CreateTarget(TargetType targetType);

        public abstract ITarget GetCurrentTarget();

        public abstract void SetTarget(ITarget target);
    }
}
