using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base of a ppm correction parameter feature.
    /// </summary>
    public abstract class BrasatecPpmCorrectionParameterBase : IBrasatecPpmCorrectionParameter
    {
        public abstract double CarrierWaveLength { get; }

        public abstract double RefractiveIndex { get; }
    }
}
