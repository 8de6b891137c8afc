namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Collimation error of the telescope optics.
    /// </summary>
    public abstract class OpticalCollimationError : CollimationErrorBase
    {
        protected OpticalCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
