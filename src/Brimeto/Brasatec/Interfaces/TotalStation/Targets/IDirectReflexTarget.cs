namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// No target: the distance is measured to any surface (reflectorless).
    /// </summary>
    public interface IDirectReflexTarget : ITarget
    {
        /// <summary>
        /// Gets or sets whether the laser pointer is on.
        /// </summary>
        bool UseLaserPointer { get; set; }

        /// <summary>
        /// Gets whether the laser is supported.
        /// </summary>
        bool IsLaserSupported { get; }
    }
}
