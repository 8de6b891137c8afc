using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The standard deviation a distance measurement must reach, within its limits.
    /// </summary>
    public abstract class MeasurementParameterDistancePrecision : IMeasurementParameter
    {
        private double standardDeviation;

        /// <summary>
        /// Sets the field, not the virtual property: a derived class is not set up yet.
        /// </summary>
        protected MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            this.standardDeviation = standardDeviation;
            this.StandardDeviationMinLimit = standardDeviationMinLimit;
            this.StandardDeviationMaxLimit = standardDeviationMaxLimit;
        }

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        public virtual double StandardDeviation
        {
            get { return this.standardDeviation; }
            set { this.standardDeviation = value; }
        }

        public double StandardDeviationMinLimit { get; private set; }

        public double StandardDeviationMaxLimit { get; private set; }
    }
}
