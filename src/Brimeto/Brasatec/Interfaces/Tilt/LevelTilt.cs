namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// A tilt reading: its state and the trunnion and sighting tilts.
    /// </summary>
    public class LevelTilt
    {
        public LevelTilt(TiltState tiltState, double trunnion, double sighting)
        {
            this.TiltState = tiltState;
            this.Trunnion = trunnion;
            this.Sighting = sighting;
        }

        /// <summary>
        /// Gets the tilt state.
        /// </summary>
        public TiltState TiltState { get; private set; }

        /// <summary>
        /// Gets the tilt across the line of sight.
        /// </summary>
        public double Trunnion { get; private set; }

        /// <summary>
        /// Gets the tilt along the line of sight.
        /// </summary>
        public double Sighting { get; private set; }
    }
}
