using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Carries new idle angles.
    /// </summary>
    public class IdleAnglesEventArgs : EventArgs
    {
        public IdleAnglesEventArgs(SphericalAngles angles)
        {
            this.Angles = angles;
        }

        /// <summary>
        /// Gets the idle angles.
        /// </summary>
        public SphericalAngles Angles { get; private set; }
    }
}
