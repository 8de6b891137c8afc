/*
 * Chooses between angles only and angles plus distance in MeasurementSettings.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum MeasurementType
    {
        Angles,
        AnglesAndDistance
    }
}
