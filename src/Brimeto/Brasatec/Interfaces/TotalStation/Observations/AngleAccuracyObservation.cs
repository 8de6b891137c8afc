namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The accuracy of the measured angles.
    /// </summary>
    public class AngleAccuracyObservation : IObservation
    {
        public AngleAccuracyObservation(double horizontalAngleAccuracy, double verticalAngleAccuracy)
        {
            this.HorizontalAngleAccuracy = horizontalAngleAccuracy;
            this.VerticalAngleAccuracy = verticalAngleAccuracy;
        }

        /// <summary>
        /// Gets the accuracy of the horizontal angle.
        /// </summary>
        public double HorizontalAngleAccuracy { get; private set; }

        /// <summary>
        /// Gets the accuracy of the vertical angle.
        /// </summary>
        public double VerticalAngleAccuracy { get; private set; }
    }
}
