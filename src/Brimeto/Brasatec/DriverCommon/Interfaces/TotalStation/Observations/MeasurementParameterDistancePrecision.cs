using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The standard deviation a distance measurement must reach, within its limits.
    /// </summary>
    public abstract class MeasurementParameterDistancePrecision : IMeasurementParameter
    {
        protected MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            this.StandardDeviation = standardDeviation;
            this.StandardDeviationMinLimit = standardDeviationMinLimit;
            this.StandardDeviationMaxLimit = standardDeviationMaxLimit;
        }

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        public virtual double StandardDeviation { get; set; }

        public double StandardDeviationMinLimit { get; private set; }

        public double StandardDeviationMaxLimit { get; private set; }
    }
}
