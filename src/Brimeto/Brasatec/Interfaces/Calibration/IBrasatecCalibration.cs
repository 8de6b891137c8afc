using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// The calibration procedures the instrument offers.
    /// </summary>
    public interface IBrasatecCalibration : IBrasatecInterface
    {
        IEnumerable<CalibrationType> ListSupportedCalibrationTypes();

        CalibrationContainer GetCalibration(CalibrationType type);
    }
}
