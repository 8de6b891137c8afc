namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error of the green high power laser.
    /// </summary>
    public interface IGreenHighPowerLaserCollimationError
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
