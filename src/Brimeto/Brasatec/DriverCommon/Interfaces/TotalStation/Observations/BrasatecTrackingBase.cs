/*
 * Keeps the sensor given at construction for derived classes and leaves every tracking member
 * abstract. These are the state and its event, the new observations event, supported modes, target
 * support checks, and starting and stopping tracking.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of a tracking feature of a sensor.
    /// </summary>
    public abstract class BrasatecTrackingBase : IBrasatecTracking
    {
        protected BrasatecTrackingBase(ISensor sensor)
        {
            // Stored as given, with no null check; derived classes reach it only through the
            // protected Sensor property, which cannot be reassigned.
            this.Sensor = sensor;
        }

        /// <summary>
        /// Gets the sensor that tracks.
        /// </summary>
        protected ISensor Sensor { get; private set; }

        public abstract event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        public abstract event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        public abstract TrackingState TrackingState { get; }

        public abstract IEnumerable<TrackingMode> ListSupportedTrackingModes();

        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Overload that also takes a tracking mode, matching the StartTracking overload below.
        /// </summary>
        public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

        public abstract void StartTracking();

        public abstract void StartTracking(TrackingMode speed);

        public abstract void StopTracking();
    }
}
