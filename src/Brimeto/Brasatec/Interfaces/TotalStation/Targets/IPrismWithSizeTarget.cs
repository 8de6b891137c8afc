namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism of a given size.
    /// </summary>
    public interface IPrismWithSizeTarget : ITarget
    {
        /// <summary>
        /// Gets or sets the target size.
        /// </summary>
        double TargetSize { get; set; }
    }
}
