using System;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// Carries the new tilt state.
    /// </summary>
    public class TiltStateChangedEventArgs : EventArgs
    {
        public TiltStateChangedEventArgs(TiltState tiltState)
        {
            this.TiltState = tiltState;
        }

        /// <summary>
        /// Gets the tilt state.
        /// </summary>
        public TiltState TiltState { get; private set; }
    }
}
