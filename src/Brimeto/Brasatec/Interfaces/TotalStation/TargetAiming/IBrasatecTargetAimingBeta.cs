using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Reads and changes how the instrument aims at its target.
    /// </summary>
    public interface IBrasatecTargetAimingBeta : IBrasatecInterface
    {
        IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        void SetTargetAimingParameter(ITargetAimingParameter parameter);

        ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
    }
}
