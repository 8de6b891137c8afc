using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration of the autolock.
    /// </summary>
    public abstract class AutolockCalibration : CalibrationContainer
    {
    }
}
