namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Offset of the tilt sensor.
    /// </summary>
    public interface ITiltOffset
    {
        /// <summary>
        /// Gets the offset across the trunnion axis.
        /// </summary>
        double Trunnion { get; }

        /// <summary>
        /// Gets the offset along the line of sight.
        /// </summary>
        double Sighting { get; }
    }
}
