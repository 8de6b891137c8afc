using System;

namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Carries the new turn-to state.
    /// </summary>
    public class TurnToStateChangedEventArgs : EventArgs
    {
        public TurnToStateChangedEventArgs(TurnToState turnToState)
        {
            this.TurnToState = turnToState;
        }

        /// <summary>
        /// Gets the turn-to state.
        /// </summary>
        public TurnToState TurnToState { get; private set; }
    }
}
