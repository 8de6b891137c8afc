using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Follows a target and streams observations of it.
    /// </summary>
    public interface IBrasatecTracking : IBrasatecInterface
    {
        /// <summary>
        /// Raised with the observations made while tracking.
        /// </summary>
        event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Raised when the tracking state changes.
        /// </summary>
        event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        /// <summary>
        /// Gets the tracking state.
        /// </summary>
        TrackingState TrackingState { get; }

        IEnumerable<TrackingMode> ListSupportedTrackingModes();

        bool IsTargetSupported(ITarget target);

        bool IsTargetSupported(ITarget target, TrackingMode speed);

        void StartTracking();

        void StartTracking(TrackingMode speed);

        void StopTracking();
    }
}
