using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Trunnion axis error: the angle by which the trunnion axis is off.
    /// </summary>
    public abstract class TrunnionAxisError : ITrunnionAxisError
    {
        protected TrunnionAxisError(double angle)
        {
            this.Angle = angle;
        }

        public double Angle { get; private set; }
    }
}
