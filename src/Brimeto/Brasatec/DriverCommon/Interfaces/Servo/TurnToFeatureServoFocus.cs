using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Focus to a slope distance while turning.
    /// </summary>
    public abstract class TurnToFeatureServoFocus : ITurnToFeature
    {
        /// <summary>
        /// Gets or sets the slope distance to focus to.
        /// </summary>
        public virtual double SlopeDistance { get; set; }
    }
}
