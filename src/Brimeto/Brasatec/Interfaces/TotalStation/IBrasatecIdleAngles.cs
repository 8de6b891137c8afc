using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and streams the idle angles.
    /// </summary>
    public interface IBrasatecIdleAngles : IBrasatecInterface
    {
        /// <summary>
        /// Raised when streamed idle angles arrive.
        /// </summary>
        event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        SphericalAngles GetIdleAngles();

        void StartStreamingIdleAngles();

        void StopStreamingIdleAngles();
    }
}
