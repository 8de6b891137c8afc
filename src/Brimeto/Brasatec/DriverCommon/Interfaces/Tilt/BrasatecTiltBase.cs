/*
 * Leaves the tilt events, the supported tilt states, a single reading and the start and stop of
 * streaming to the driver. The streaming state is kept in the base, but only derived classes can
 * set it, and the base never changes it.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Tilt;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base of a tilt feature.
    /// </summary>
    public abstract class BrasatecTiltBase : IBrasatecTilt
    {
        public abstract event EventHandler<TiltChangedEventArgs> TiltChanged;

        public abstract event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        /// <summary>
        /// Gets the streaming state.
        /// </summary>
        public StreamingState StreamingState { get; protected set; }

        public abstract IEnumerable<TiltState> ListSupportedTiltStates();

        public abstract LevelTilt GetTilt();

        /// <summary>
        /// The derived class must update StreamingState itself when streaming starts or stops.
        /// </summary>
        public abstract void StartStreamingTiltValues();

        public abstract void StopStreamingTiltValues();
    }
}
