/*
 * Kinds passed to CreateMeasurementParameter to build measurement parameters.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum MeasurementParameterType
    {
        DistancePrecision,
        Mode
    }
}
