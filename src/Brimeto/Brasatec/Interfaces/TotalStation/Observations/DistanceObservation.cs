namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The measured slope distance.
    /// </summary>
    public class DistanceObservation : IObservation
    {
        public DistanceObservation(double slopeDistance)
        {
            this.SlopeDistance = slopeDistance;
        }

        /// <summary>
        /// Gets the slope distance.
        /// </summary>
        public double SlopeDistance { get; private set; }
    }
}
