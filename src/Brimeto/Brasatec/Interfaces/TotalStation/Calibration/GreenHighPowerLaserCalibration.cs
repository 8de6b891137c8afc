using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration of the green high power laser.
    /// </summary>
    public abstract class GreenHighPowerLaserCalibration : CalibrationContainer
    {
    }
}
