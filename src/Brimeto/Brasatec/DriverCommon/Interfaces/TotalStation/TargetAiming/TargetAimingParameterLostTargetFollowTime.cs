/*
 * Target-aiming parameter holding a lost-target follow time together with a lower and an upper
 * limit that the constructor fixes.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How long the instrument keeps following a lost target, within its limits.
    /// </summary>
    public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
    {
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTimeMinLimit, double lostTargetFollowTimeMaxLimit)
        {
            this.LostTargetFollowTimeMinLimit = lostTargetFollowTimeMinLimit;
            this.LostTargetFollowTimeMaxLimit = lostTargetFollowTimeMaxLimit;
        }

        /// <summary>
        /// The setter takes any value, and this class never compares it with the two limits.
        /// </summary>
        public double LostTargetFollowTime { get; set; }

        public double LostTargetFollowTimeMinLimit { get; private set; }

        public double LostTargetFollowTimeMaxLimit { get; private set; }
    }
}
