using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turn at a speed.
    /// </summary>
    public abstract class TurnToFeatureSpeed : ITurnToFeature
    {
        protected TurnToFeatureSpeed(double maximumSpeed)
        {
            this.MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets the highest speed.
        /// </summary>
        public double MaximumSpeed { get; private set; }

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        public virtual double Speed { get; set; }
    }
}
