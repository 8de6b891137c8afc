using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The time of the measurement.
    /// </summary>
    public class TimeObservation : IObservation
    {
        public TimeObservation(DateTime time)
        {
            this.Time = time;
        }

        /// <summary>
        /// Gets the time.
        /// </summary>
        public DateTime Time { get; private set; }
    }
}
