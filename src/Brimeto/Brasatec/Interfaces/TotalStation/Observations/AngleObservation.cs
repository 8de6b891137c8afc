namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The measured horizontal and vertical angles.
    /// </summary>
    public class AngleObservation : IObservation
    {
        public AngleObservation(SphericalAngles angles)
        {
            this.Angles = angles;
        }

        /// <summary>
        /// Gets the angles.
        /// </summary>
        public SphericalAngles Angles { get; private set; }
    }
}
