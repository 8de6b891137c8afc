using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// What to measure and with which parameters.
    /// </summary>
    public class MeasurementSettings
    {
        public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> measurementParameters)
        {
            this.MeasurementType = measurementType;
            this.MeasurementParameters = measurementParameters;
        }

        /// <summary>
        /// Gets the measurement type.
        /// </summary>
        public MeasurementType MeasurementType { get; private set; }

        /// <summary>
        /// Gets the measurement parameters.
        /// </summary>
        public IEnumerable<IMeasurementParameter> MeasurementParameters { get; private set; }
    }
}
