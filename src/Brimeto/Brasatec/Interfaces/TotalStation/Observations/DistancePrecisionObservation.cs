namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The precision of the measured slope distance.
    /// </summary>
    public class DistancePrecisionObservation : IObservation
    {
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            this.SlopeDistancePrecision = slopeDistancePrecision;
        }

        /// <summary>
        /// Gets the precision of the slope distance.
        /// </summary>
        public double SlopeDistancePrecision { get; private set; }
    }
}
