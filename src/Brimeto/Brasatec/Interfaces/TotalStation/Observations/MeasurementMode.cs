/*
 * Two measurement modes, coarse and fine.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum MeasurementMode
    {
        Coarse,
        Fine
    }
}
