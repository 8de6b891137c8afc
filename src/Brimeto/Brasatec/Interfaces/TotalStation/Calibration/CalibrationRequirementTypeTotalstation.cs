/*
 * Declares the two total-station requirement types as shared static instances passed to
 * CalibrationContainer.GetCalibrationRequirement. No Equals is overridden, so requirements compare
 * by reference and only these instances match.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The total-station calibration requirements.
    /// </summary>
    public class CalibrationRequirementTypeTotalstation : CalibrationRequirementType
    {
        public static readonly CalibrationRequirementType SlopeDistance = new CalibrationRequirementTypeTotalstation("SlopeDistance");

        public static readonly CalibrationRequirementType VerticalAngle = new CalibrationRequirementTypeTotalstation("VerticalAngle");

        private CalibrationRequirementTypeTotalstation(string name) : base(name)
        {
        }
    }
}
