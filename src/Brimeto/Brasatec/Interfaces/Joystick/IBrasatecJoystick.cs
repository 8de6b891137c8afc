using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Joystick
{
    /// <summary>
    /// Turns the instrument like a joystick.
    /// </summary>
    public interface IBrasatecJoystick : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the turning state changes.
        /// </summary>
        event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        /// <summary>
        /// Gets the turning state.
        /// </summary>
        TurningState TurningState { get; }

        IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        IJoystickTurn CreateTurn(JoystickTurnType turnType);

        void StartJoystick(IJoystickTurn turn);

        void StopJoystick();
    }
}
