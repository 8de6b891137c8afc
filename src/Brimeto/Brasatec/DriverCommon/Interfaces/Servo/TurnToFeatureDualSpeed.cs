using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turn at separate horizontal and vertical speeds.
    /// </summary>
    public abstract class TurnToFeatureDualSpeed : ITurnToFeature
    {
        protected TurnToFeatureDualSpeed(double maximumSpeed)
        {
            this.MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets the highest speed.
        /// </summary>
        public double MaximumSpeed { get; private set; }

        /// <summary>
        /// Gets or sets the horizontal angle speed.
        /// </summary>
        public virtual double HorizontalAngleSpeed { get; set; }

        /// <summary>
        /// Gets or sets the vertical angle speed.
        /// </summary>
        public virtual double VerticalAngleSpeed { get; set; }
    }
}
