using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Offset of the tilt sensor across the trunnion axis and along the line of sight.
    /// </summary>
    public abstract class TiltOffset : ITiltOffset
    {
        protected TiltOffset(double trunnion, double sighting)
        {
            this.Trunnion = trunnion;
            this.Sighting = sighting;
        }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
    }
}
