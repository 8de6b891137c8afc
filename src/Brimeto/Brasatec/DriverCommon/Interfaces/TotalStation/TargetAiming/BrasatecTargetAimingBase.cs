/*
 * Abstract base of target aiming in which every member is left to a derived class: list the
 * supported parameter types, create a parameter of a type, then set it or read back the current
 * parameter of a type.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Base of a target aiming feature.
    /// </summary>
    public abstract class BrasatecTargetAimingBase : IBrasatecTargetAimingBeta
    {
        public abstract IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

        public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
    }
}
