namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Trunnion axis error.
    /// </summary>
    public interface ITrunnionAxisError
    {
        /// <summary>
        /// Gets the angle of the error.
        /// </summary>
        double Angle { get; }
    }
}
