namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A reflectorless target measured with the high power laser.
    /// </summary>
    public interface IDirectReflexHighPowerLaserTarget : IDirectReflexTarget
    {
        /// <summary>
        /// Gets the laser offset.
        /// </summary>
        double LaserOffset { get; }
    }
}
