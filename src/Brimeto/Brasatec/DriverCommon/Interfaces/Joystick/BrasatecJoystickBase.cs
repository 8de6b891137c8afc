/*
 * Declares every joystick member abstract, so the driver supplies the turning state, its change
 * event, the supported turn types, turn creation and the start and stop of a turn; the base holds
 * no state.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// Base of a joystick feature.
    /// </summary>
    public abstract class BrasatecJoystickBase : IBrasatecJoystick
    {
        public abstract event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        public abstract TurningState TurningState { get; }

        public abstract IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        public abstract IJoystickTurn CreateTurn(JoystickTurnType turnType);

        public abstract void StartJoystick(IJoystickTurn turn);

        public abstract void StopJoystick();
    }
}
