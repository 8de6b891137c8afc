/*
 * Leaves listing the supported track light states and reading and setting the current one to the
 * driver; the base does not check that a set state is listed.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a track light feature.
    /// </summary>
    public abstract class BrasatecTrackLightBase : IBrasatecTrackLight
    {
        public abstract IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        public abstract TrackLightState GetTrackLightState();

        public abstract void SetTrackLightState(TrackLightState state);
    }
}
