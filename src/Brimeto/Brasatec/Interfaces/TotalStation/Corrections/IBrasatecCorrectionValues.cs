namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Reads the correction values the instrument applies.
    /// </summary>
    public interface IBrasatecCorrectionValues : IBrasatecInterface
    {
        /// <summary>
        /// Gets the instrument error of the given kind, or null when the instrument holds none.
        /// </summary>
        TInstrumentError GetError<TInstrumentError>();
    }
}
