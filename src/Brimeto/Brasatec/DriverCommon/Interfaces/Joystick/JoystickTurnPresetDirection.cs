using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn in a preset direction.
    /// </summary>
    public abstract class JoystickTurnPresetDirection : IJoystickTurn
    {
        protected JoystickTurnPresetDirection(double maximumSpeed)
        {
            this.MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets the highest speed.
        /// </summary>
        public double MaximumSpeed { get; private set; }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        public virtual DirectionPreset Preset { get; set; }

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        public virtual double Speed { get; set; }
    }
}
