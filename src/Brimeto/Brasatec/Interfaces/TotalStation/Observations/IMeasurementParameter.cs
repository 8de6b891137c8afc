namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// A parameter of a measurement, created by the measurement feature.
    /// </summary>
    public interface IMeasurementParameter
    {
    }
}
