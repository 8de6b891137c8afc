namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The tilt of the instrument at the measurement.
    /// </summary>
    public class TiltObservation : IObservation
    {
        public TiltObservation(double trunnion, double sighting)
        {
            this.Trunnion = trunnion;
            this.Sighting = sighting;
        }

        /// <summary>
        /// Gets the tilt across the trunnion axis.
        /// </summary>
        public double Trunnion { get; private set; }

        /// <summary>
        /// Gets the tilt along the line of sight.
        /// </summary>
        public double Sighting { get; private set; }
    }
}
