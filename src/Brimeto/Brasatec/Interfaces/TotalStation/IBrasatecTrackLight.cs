/*
 * Lists the supported track light states, reads the current state and sets a new one;
 * TrackLightState values are used by all three calls.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Switches the track light.
    /// </summary>
    public interface IBrasatecTrackLight : IBrasatecInterface
    {
        IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        TrackLightState GetTrackLightState();

        void SetTrackLightState(TrackLightState state);
    }
}
