using System;

namespace Brimeto.Brasatec.Interfaces.Joystick
{
    /// <summary>
    /// Carries the new turning state.
    /// </summary>
    public class TurningStateChangedEventArgs : EventArgs
    {
        public TurningStateChangedEventArgs(TurningState turningState)
        {
            this.TurningState = turningState;
        }

        /// <summary>
        /// Gets the turning state.
        /// </summary>
        public TurningState TurningState { get; private set; }
    }
}
