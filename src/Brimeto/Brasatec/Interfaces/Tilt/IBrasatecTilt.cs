using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// Reads and streams the tilt.
    /// </summary>
    public interface IBrasatecTilt : IBrasatecInterface
    {
        /// <summary>
        /// Raised when streamed tilt values arrive.
        /// </summary>
        event EventHandler<TiltChangedEventArgs> TiltChanged;

        /// <summary>
        /// Raised when the tilt state changes.
        /// </summary>
        event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        IEnumerable<TiltState> ListSupportedTiltStates();

        LevelTilt GetTilt();

        void StartStreamingTiltValues();

        void StopStreamingTiltValues();
    }
}
