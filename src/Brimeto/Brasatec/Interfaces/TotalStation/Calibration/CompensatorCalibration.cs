using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration of the tilt compensator.
    /// </summary>
    public abstract class CompensatorCalibration : CalibrationContainer
    {
    }
}
