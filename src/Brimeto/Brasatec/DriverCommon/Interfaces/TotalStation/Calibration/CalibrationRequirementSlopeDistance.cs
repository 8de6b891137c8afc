/*
 * Holds a minimum and maximum slope distance that a calibration requires.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The range of slope distances, in metres, a calibration needs.
    /// </summary>
    public class CalibrationRequirementSlopeDistance : CalibrationRequirementBase
    {
        /// <summary>
        /// Stores both bounds as given and never checks that the minimum is below the maximum;
        /// neither bound can change afterwards.
        /// </summary>
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            this.SlopeDistanceMin = slopeDistanceMin;
            this.SlopeDistanceMax = slopeDistanceMax;
        }

        public double SlopeDistanceMin { get; private set; }

        public double SlopeDistanceMax { get; private set; }
    }
}
