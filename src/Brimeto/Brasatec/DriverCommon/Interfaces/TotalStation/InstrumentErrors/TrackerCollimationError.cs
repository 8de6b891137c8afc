/*
 * Marks the shared collimation error as the tracker's by adding its interface, with no members of
 * its own.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Collimation error of the tracker.
    /// </summary>
    public abstract class TrackerCollimationError : CollimationErrorBase, ITrackerCollimationError
    {
        /// <summary>
        /// Passes both angles to the base unchanged, where they become read-only.
        /// </summary>
        protected TrackerCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
