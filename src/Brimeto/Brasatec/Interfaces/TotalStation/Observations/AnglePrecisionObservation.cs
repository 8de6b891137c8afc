namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The precision of the measured angles.
    /// </summary>
    public class AnglePrecisionObservation : IObservation
    {
        public AnglePrecisionObservation(double horizontalAnglePrecision, double verticalAnglePrecision)
        {
            this.HorizontalAnglePrecision = horizontalAnglePrecision;
            this.VerticalAnglePrecision = verticalAnglePrecision;
        }

        /// <summary>
        /// Gets the precision of the horizontal angle.
        /// </summary>
        public double HorizontalAnglePrecision { get; private set; }

        /// <summary>
        /// Gets the precision of the vertical angle.
        /// </summary>
        public double VerticalAnglePrecision { get; private set; }
    }
}
