/*
 * States read from IBrasatecTracking.TrackingState and reported through TrackingStateChanged.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    public enum TrackingState
    {
        Started,
        Starting,
        Stopping,
        NotTracking
    }
}
