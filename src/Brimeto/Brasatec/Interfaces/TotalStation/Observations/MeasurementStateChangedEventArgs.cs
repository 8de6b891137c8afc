using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the new measurement state.
    /// </summary>
    public class MeasurementStateChangedEventArgs : EventArgs
    {
        public MeasurementStateChangedEventArgs(MeasurementState measurementState)
        {
            this.MeasurementState = measurementState;
        }

        /// <summary>
        /// Gets the measurement state.
        /// </summary>
        public MeasurementState MeasurementState { get; private set; }
    }
}
