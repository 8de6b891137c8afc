using System;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// Carries a new tilt reading.
    /// </summary>
    public class TiltChangedEventArgs : EventArgs
    {
        public TiltChangedEventArgs(LevelTilt tilt)
        {
            this.Tilt = tilt;
        }

        /// <summary>
        /// Gets the tilt.
        /// </summary>
        public LevelTilt Tilt { get; private set; }
    }
}
