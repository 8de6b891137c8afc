using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Base of the calibration requirements.
    /// </summary>
    public abstract class CalibrationRequirementBase : ICalibrationRequirement
    {
    }
}
