using System;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of an idle angles feature.
    /// </summary>
    public abstract class BrasatecIdleAnglesBase : IBrasatecIdleAngles
    {
        public abstract event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        /// <summary>
        /// Gets the streaming state.
        /// </summary>
        public StreamingState CurrentStreamingState { get; protected set; }

        public abstract SphericalAngles GetIdleAngles();

        public abstract void StartStreamingIdleAngles();

        public abstract void StopStreamingIdleAngles();
    }
}
