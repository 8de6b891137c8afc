namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A target the instrument aims at, created by the targets feature.
    /// </summary>
    public interface ITarget
    {
        /// <summary>
        /// Gets the target type.
        /// </summary>
        TargetType TargetType { get; }
    }
}
