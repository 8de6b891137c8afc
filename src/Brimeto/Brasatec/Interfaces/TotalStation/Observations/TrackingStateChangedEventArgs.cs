using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the new tracking state.
    /// </summary>
    public class TrackingStateChangedEventArgs : EventArgs
    {
        public TrackingStateChangedEventArgs(TrackingState trackingState)
        {
            this.TrackingState = trackingState;
        }

        /// <summary>
        /// Gets the tracking state.
        /// </summary>
        public TrackingState TrackingState { get; private set; }
    }
}
