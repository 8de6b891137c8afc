namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// Turns the tilt compensator on and off.
    /// </summary>
    public interface IBrasatecTiltCompensator : IBrasatecInterface
    {
        /// <summary>
        /// Gets whether the compensator is enabled.
        /// </summary>
        bool IsCompensatorEnabled { get; }

        void EnableCompensator();

        void DisableCompensator();
    }
}
