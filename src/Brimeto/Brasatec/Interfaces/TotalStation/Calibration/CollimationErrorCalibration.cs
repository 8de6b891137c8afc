using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration of the collimation error.
    /// </summary>
    public abstract class CollimationErrorCalibration : CalibrationContainer
    {
    }
}
