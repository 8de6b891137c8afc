using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the observations made while tracking, and the reason they are invalid if they are.
    /// </summary>
    public class TrackingObservationsEventArgs : EventArgs
    {
        public TrackingObservationsEventArgs(IObservationContainer observations, InvalidTrackingObservationsException exception)
        {
            this.Observations = observations;
            this.Exception = exception;
        }

        /// <summary>
        /// Gets the observations.
        /// </summary>
        public IObservationContainer Observations { get; private set; }

        /// <summary>
        /// Gets why the observations are invalid, or null when they are valid.
        /// </summary>
        public InvalidTrackingObservationsException Exception { get; private set; }
    }
}
