/*
 * Holds a minimum and maximum vertical angle that a calibration requires.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The range of vertical angles, in radians, a calibration needs.
    /// </summary>
    public class CalibrationRequirementVerticalAngle : CalibrationRequirementBase
    {
        /// <summary>
        /// Stores both bounds as given and never checks that the minimum is below the maximum;
        /// neither bound can change afterwards.
        /// </summary>
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            this.VerticalAngleMin = verticalAngleMin;
            this.VerticalAngleMax = verticalAngleMax;
        }

        public double VerticalAngleMin { get; private set; }

        public double VerticalAngleMax { get; private set; }
    }
}
