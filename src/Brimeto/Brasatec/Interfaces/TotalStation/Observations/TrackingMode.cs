/*
 * Tracking rates for StartTracking; ListSupportedTrackingModes reports which ones are available.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum TrackingMode
    {
        Normal,
        TenHertz,
        TwentyHertz
    }
}
