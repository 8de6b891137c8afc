/*
 * Adapts the driver proxy's track light control to IBrasatec track light states. A private
 * MappingTable translates between the two enum families in both directions. Every public member
 * checks that the owning sensor is connected before touching the proxy, throwing
 * NotConnectedException otherwise, and setting a state first asks the proxy whether that state is
 * supported.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace App.Calibration
{
    class TrackLightAdapter : BrasatecTrackLightBase
    {
        private readonly TotalStationSensor _sensor;
        private readonly IBrasatecTrackLightProxy _trackLightProxy;

        /// <summary>
        /// Holds two entries, on and off; lookups in either direction go through the static Map
        /// instance.
        /// </summary>
        private class TrackLightStateMap : MappingTable<TrackLightStateMap, TrackLightState, TrackLightStateProxy>
        {
            protected override void Fill()
            {
                Add(TrackLightState.TrackLight_On, TrackLightStateProxy.TLS_On);
                Add(TrackLightState.TrackLight_Off, TrackLightStateProxy.TLS_Off);
            }
        }

        public TrackLightAdapter(TotalStationSensor sensor, IBrasatecInterfaceProxy brasatecInterface)
        {
            _sensor = sensor;
            // Checked before the proxy interface is fetched, so no track light proxy is obtained
            // for a disconnected sensor.
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            _trackLightProxy = IBrasatecTrackLightProxy.getBrasatecTrackLight(brasatecInterface);
        }

        public override IEnumerable<TrackLightState> ListSupportedTrackLightStates()
        {
            // Checked again on every call because the connection can change after construction.
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();
            var states = _trackLightProxy.listSupportedTrackLightStates();

            // Select is deferred, so each proxy state is mapped only when the caller enumerates
            // the result.
            return states.Select(i => TrackLightStateMap.Map.MapValueToKey(i));
        }

        public override TrackLightState GetTrackLightState()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            var state = _trackLightProxy.getTrackLightState();
            return TrackLightStateMap.Map.MapValueToKey(state);
        }

        public override void SetTrackLightState(TrackLightState state)
        {
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            var proxystate = TrackLightStateMap.Map.MapKeyToValue(state);
            // An unsupported state is rejected with an ArgumentException naming the state
            // parameter before any set command reaches the proxy.
            if (!_trackLightProxy.isTrackLightStateSupported(TrackLightStateMap.Map.MapKeyToValue(state))) throw new System.ArgumentException("Given tracklight state is not supported", "state");

            _trackLightProxy.setTrackLightState(proxystate);
        }
    }
}
