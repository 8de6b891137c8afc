using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The measurement mode, which trades speed for precision.
    /// </summary>
    public abstract class MeasurementParameterSpeed : IMeasurementParameter
    {
        /// <summary>
        /// Gets or sets the measurement mode.
        /// </summary>
        public virtual MeasurementMode Mode { get; set; }
    }
}
