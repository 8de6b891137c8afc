namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Collimation error of the green high power laser.
    /// </summary>
    public abstract class GreenHighPowerLaserCollimationError : CollimationErrorBase
    {
        protected GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
