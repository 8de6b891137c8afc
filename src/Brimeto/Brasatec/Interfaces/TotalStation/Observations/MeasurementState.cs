/*
 * States carried by the MeasurementStateChanged event arguments.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum MeasurementState
    {
        Measuring,
        NotMeasuring,
        Cancelling
    }
}
