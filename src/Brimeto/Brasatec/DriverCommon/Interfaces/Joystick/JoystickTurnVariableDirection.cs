using Brimeto.Brasatec.Interfaces.Joystick;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn with separate horizontal and vertical speeds.
    /// </summary>
    public abstract class JoystickTurnVariableDirection : IJoystickTurn
    {
        protected JoystickTurnVariableDirection(double maximumSpeed)
        {
            this.MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets the highest speed.
        /// </summary>
        public double MaximumSpeed { get; private set; }

        /// <summary>
        /// Gets or sets the horizontal speed.
        /// </summary>
        public virtual double HorizontalSpeed { get; set; }

        /// <summary>
        /// Gets or sets the vertical speed.
        /// </summary>
        public virtual double VerticalSpeed { get; set; }
    }
}
