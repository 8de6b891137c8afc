namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The accuracy of the measured slope distance.
    /// </summary>
    public class DistanceAccuracyObservation : IObservation
    {
        public DistanceAccuracyObservation(double slopeDistanceAccuracy)
        {
            this.SlopeDistanceAccuracy = slopeDistanceAccuracy;
        }

        /// <summary>
        /// Gets the accuracy of the slope distance.
        /// </summary>
        public double SlopeDistanceAccuracy { get; private set; }
    }
}
