namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// The values used for the ppm distance correction.
    /// </summary>
    public interface IBrasatecPpmCorrectionParameter : IBrasatecInterface
    {
        /// <summary>
        /// Gets the carrier wave length.
        /// </summary>
        double CarrierWaveLength { get; }

        /// <summary>
        /// Gets the refractive index.
        /// </summary>
        double RefractiveIndex { get; }
    }
}
