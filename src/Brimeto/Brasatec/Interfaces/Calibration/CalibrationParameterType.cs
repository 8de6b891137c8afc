namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Kinds of calibration parameter.
    /// </summary>
    public enum CalibrationParameterType
    {
        IgnoreWarning
    }
}
