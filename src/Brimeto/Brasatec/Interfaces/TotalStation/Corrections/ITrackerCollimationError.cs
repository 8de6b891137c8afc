namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error of the tracker.
    /// </summary>
    public interface ITrackerCollimationError
    {
        /// <summary>
        /// Gets the horizontal angle of the error.
        /// </summary>
        double HorizontalAngle { get; }

        /// <summary>
        /// Gets the vertical angle of the error.
        /// </summary>
        double VerticalAngle { get; }
    }
}
