namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// A condition a calibration needs, such as a range of angles.
    /// </summary>
    public interface ICalibrationRequirement
    {
    }
}
