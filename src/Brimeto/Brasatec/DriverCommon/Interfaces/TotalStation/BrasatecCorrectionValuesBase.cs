using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a correction values feature.
    /// </summary>
    public abstract class BrasatecCorrectionValuesBase : IBrasatecCorrectionValues
    {
        public abstract TInstrumentError GetError<TInstrumentError>();
    }
}
