namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// A step of a calibration procedure.
    /// </summary>
    public interface ICalibrationStep
    {
    }
}
