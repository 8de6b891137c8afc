namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How long the instrument keeps following a target it has lost.
    /// </summary>
    public interface ITargetAimingParameterLostTargetFollowTime : ITargetAimingParameter
    {
        /// <summary>
        /// Gets or sets the follow time.
        /// </summary>
        double LostTargetFollowTime { get; set; }
    }
}
