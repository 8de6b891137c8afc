using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration of the trunnion axis error.
    /// </summary>
    public abstract class TrunnionAxisErrorCalibration : CalibrationContainer
    {
    }
}
