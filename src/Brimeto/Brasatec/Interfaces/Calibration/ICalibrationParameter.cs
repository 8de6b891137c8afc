namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// A parameter handed to a calibration run.
    /// </summary>
    public interface ICalibrationParameter
    {
    }
}
