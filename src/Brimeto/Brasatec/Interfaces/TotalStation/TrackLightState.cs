/*
 * Names the two states the track light can be set to: on or off.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    public enum TrackLightState
    {
        TrackLight_On,
        TrackLight_Off
    }
}
