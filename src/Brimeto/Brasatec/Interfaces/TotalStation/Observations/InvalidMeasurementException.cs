using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Thrown when a measurement fails; holds what was measured and why it failed.
    /// </summary>
    public class InvalidMeasurementException : Exception
    {
        public InvalidMeasurementException(IObservationContainer observations, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
        {
            this.Observations = observations;
            this.IsTiltOutOfRange = isTiltOutOfRange;
            this.IsStdDevNotReached = isStdDevNotReached;
            this.IsWrongTargetDistance = isWrongTargetDistance;
        }

        /// <summary>
        /// Gets the observations of the failed measurement.
        /// </summary>
        public IObservationContainer Observations { get; private set; }

        public bool IsTiltOutOfRange { get; private set; }

        public bool IsStdDevNotReached { get; private set; }

        public bool IsWrongTargetDistance { get; private set; }
    }
}
