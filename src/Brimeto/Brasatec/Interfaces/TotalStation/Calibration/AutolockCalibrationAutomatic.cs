using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Automatic calibration of the autolock.
    /// </summary>
    public abstract class AutolockCalibrationAutomatic : CalibrationContainer
    {
    }
}
