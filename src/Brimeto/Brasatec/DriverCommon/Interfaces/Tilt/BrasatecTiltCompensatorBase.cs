using Brimeto.Brasatec.Interfaces.Tilt;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base of a tilt compensator feature.
    /// </summary>
    public abstract class BrasatecTiltCompensatorBase : IBrasatecTiltCompensator
    {
        public abstract bool IsCompensatorEnabled { get; }

        public abstract void EnableCompensator();

        public abstract void DisableCompensator();
    }
}
