/*
 * Marks the shared collimation error as optical by adding the optical interface, with no members
 * of its own.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Collimation error of the telescope optics.
    /// </summary>
    public abstract class OpticalCollimationError : CollimationErrorBase, IOpticalCollimationError
    {
        /// <summary>
        /// Passes both angles to the base unchanged, where they become read-only.
        /// </summary>
        protected OpticalCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
