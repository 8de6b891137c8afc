using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turn to a horizontal angle.
    /// </summary>
    public abstract class TurnToParameterHorizontalAngle : ITurnToParameter
    {
        /// <summary>
        /// Gets or sets the horizontal angle to turn to.
        /// </summary>
        public virtual double HorizontalAngle { get; set; }
    }
}
