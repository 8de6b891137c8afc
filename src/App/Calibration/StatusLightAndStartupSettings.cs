/*
 * Adapts a connected total-station sensor's driver interface to two app-level interfaces, one for
 * status lights and one for the startup mode. Each class checks that the sensor is connected in
 * its constructor and again at the start of every public member, throwing NotConnectedException if
 * not. It then takes a typed proxy from the generic interface proxy it was given. Nested mapping
 * tables translate app enums to proxy enums and back, so every value sent to or read from the
 * driver passes through MapKeyToValue or MapValueToKey.
 */
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight;
using Brimeto.Brasatec.DriverCommon.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    /// <summary>
    /// Status-light adapter: converts status-light configurations between the app's types and the
    /// driver proxy's types in both directions.
    /// </summary>
    internal class TotalStationStatusLight : Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight.BrasatecStatusLightBase
    {
        /// <summary>
        /// Kept only so that each call can re-check the connection state before touching the
        /// driver.
        /// </summary>
        private readonly ProxySensor _sensor;
        private readonly IBrasatecStatusLightProxy _brasatecInterfaceProxy;

        public TotalStationStatusLight(TotalStationSensor sensor, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy brasatecInterfaceProxy)
        {
            // Assigned before the check because the check reads the connection state through this
            // field.
            _sensor = sensor;

            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Get the reference from the driver
            _brasatecInterfaceProxy = IBrasatecStatusLightProxy.getBrasatecStatusLight(brasatecInterfaceProxy);
        }

        /// <summary>
        /// Pairs each app light type with a driver LED type. Lookups go both ways, so the pairs
        /// must stay one-to-one.
        /// </summary>
        private class StatusLightTypeMap :
            Brimeto.Brasatec.DriverCommon.MappingTable<StatusLightTypeMap, StatusLightType, StatusLightTypeProxy>
        {
            protected override void Fill()
            {
                Add(StatusLightType.Red, StatusLightTypeProxy.RedLED);
                Add(StatusLightType.Green, StatusLightTypeProxy.GreenLED);
                Add(StatusLightType.Blue, StatusLightTypeProxy.BlueLED);
                Add(StatusLightType.Yellow, StatusLightTypeProxy.YellowLED);
            }
        }

        /// <summary>
        /// Pairs the seven app light states with their driver counterparts, again one-to-one, so a
        /// state can be mapped to the driver and back unchanged.
        /// </summary>
        private class StatusLightStateMap :
            Brimeto.Brasatec.DriverCommon.MappingTable<StatusLightStateMap, StatusLightState, StatusLightStateProxy>
        {
            protected override void Fill()
            {
                Add(StatusLightState.Off, StatusLightStateProxy.Off);
                Add(StatusLightState.On, StatusLightStateProxy.On);
                Add(StatusLightState.Slow, StatusLightStateProxy.Slow);
                Add(StatusLightState.Fast, StatusLightStateProxy.Fast);
                Add(StatusLightState.OnIfLocked, StatusLightStateProxy.OnIfLocked);
                Add(StatusLightState.FastIfLocked, StatusLightStateProxy.FastIfLocked);
                Add(StatusLightState.OnIfUnLocked, StatusLightStateProxy.OnIfUnLocked);
            }
        }

        /// <summary>
        /// Driver-to-app conversion. The driver's supported-state vector is read by index and
        /// copied into a new list, so the result does not depend on the driver object after this
        /// returns.
        /// </summary>
        private IStatusLightConfiguration MapStatusLightConfiguration(IStatusLightConfigurationProxy statusLightConfiguration)
        {
            var supportedStates = new System.Collections.Generic.List<StatusLightState>();
            var brasatecSupportedStates = statusLightConfiguration.listSupportedStatusLightStates();

            for (var i = 0; i < brasatecSupportedStates.size(); i++)
                supportedStates.Add(StatusLightStateMap.Map.MapValueToKey(brasatecSupportedStates.getitem(i)));

            // Brightness is passed through unmapped. Light type and current state are translated
            // back through the tables.
            return new StatusLightConfiguration(
                StatusLightTypeMap.Map.MapValueToKey(statusLightConfiguration.getLightType()),
                statusLightConfiguration.getBrightness(),
                StatusLightStateMap.Map.MapValueToKey(statusLightConfiguration.getLightState()),
                supportedStates);
        }

        /// <summary>
        /// App-to-driver conversion. The driver creates the configuration object for the mapped
        /// light type, and only state and brightness are set on it afterwards, so the light type
        /// cannot change after creation. The app object's supported-states list is not copied into
        /// it.
        /// </summary>
        private IStatusLightConfigurationProxy MapStatusLightConfiguration(
            IStatusLightConfiguration statusLightConfiguration, IBrasatecStatusLightProxy brasatecInterfaceProxy)
        {
            var brasatecStatusLightConfiguration =
                brasatecInterfaceProxy.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(statusLightConfiguration.LightType));

            brasatecStatusLightConfiguration.setLightState(StatusLightStateMap.Map.MapKeyToValue(statusLightConfiguration.LightState));
            brasatecStatusLightConfiguration.setBrightness(statusLightConfiguration.Brightness);

            return brasatecStatusLightConfiguration;
        }

        public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
        {
            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Asks the driver to build a configuration for the given type and returns it in app
            // form, with whatever brightness and state the driver supplies.
            var statusLightConfiguration =
                _brasatecInterfaceProxy.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(type));

            return MapStatusLightConfiguration(statusLightConfiguration);
        }

        public override System.Collections.Generic.IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
        {
            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The driver list is fetched now, but each item is mapped only when the caller
            // enumerates the result, after the connection check has already passed.
            return _brasatecInterfaceProxy.getStatusLightConfiguration().Select(MapStatusLightConfiguration);
        }

        public override System.Collections.Generic.IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
        {
            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Same deferred mapping as above. Each driver LED type becomes an app type only as the
            // caller enumerates.
            return
                _brasatecInterfaceProxy.listSupportedStatusLightTypes()
                                  .Select(StatusLightTypeMap.Map.MapValueToKey);
        }

        public override void SetStatusLightConfiguration(
            System.Collections.Generic.IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
        {
            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Lazy. No driver configuration is created until the foreach below enumerates this
            // sequence.
            var brasatecStatusLightConfigurations =
                statusLightConfiguration.Select(
                    c => MapStatusLightConfiguration(c, _brasatecInterfaceProxy));
            // Every configuration is collected first and then sent in one driver call. An empty
            // input still sends an empty vector.
            var brasatecStatusLightConfigurationVector = new StatusLightConfigurationVector();

            foreach (var brasatecStatusLightConfiguration in brasatecStatusLightConfigurations)
                brasatecStatusLightConfigurationVector.Add(brasatecStatusLightConfiguration);

            _brasatecInterfaceProxy.setStatusLightConfiguration(brasatecStatusLightConfigurationVector);
        }
    }

    /// <summary>
    /// Startup-mode adapter: reads and writes the device's startup mode through the driver proxy.
    /// </summary>
    internal class StartupSettings : Brimeto.Brasatec.DriverCommon.Interfaces.StartupConfiguration.BrasatecStartupConfigurationBase
    {
        private readonly TotalStationSensor _sensor;
        private readonly IBrasatecStartupConfigurationProxy _brasatecInterfaceProxy;
        /// <summary>
        /// Guards GetStartupMode and SetStartupMode so a read and a write cannot interleave.
        /// ListSupportedStartupModes does not take it.
        /// </summary>
        private readonly object _SyncRoot = new object();

        public StartupSettings(TotalStationSensor sensor, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy brasatecInterfaceProxy)
        {
            _sensor = sensor;

            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Get the reference from the driver
            _brasatecInterfaceProxy = IBrasatecStartupConfigurationProxy.getBrasatecStartupConfiguration(brasatecInterfaceProxy);
        }

        /// <summary>
        /// Pairs each of the four app startup modes with the driver mode of the same name.
        /// </summary>
        private class StartupModeMap :
            Brimeto.Brasatec.DriverCommon.MappingTable<StartupModeMap, StartupMode, StartupModeProxy>
        {
            protected override void Fill()
            {
                Add(StartupMode.PowerOsOffDeviceOff, StartupModeProxy.PowerOsOffDeviceOff);
                Add(StartupMode.PowerOsOff, StartupModeProxy.PowerOsOff);
                Add(StartupMode.Default, StartupModeProxy.Default);
                Add(StartupMode.PowerOsOnDeviceOff, StartupModeProxy.PowerOsOnDeviceOff);
            }
        }

        public override System.Collections.Generic.IEnumerable<StartupMode> ListSupportedStartupModes()
        {
            // Is connected?
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            return _brasatecInterfaceProxy.listSupportedStartupModes().Select(StartupModeMap.Map.MapValueToKey);
        }

        public override StartupMode GetStartupMode()
        {
            // The connection check sits inside the lock, so the check and the driver call form one
            // step relative to SetStartupMode.
            lock (_SyncRoot)
            {
                // Is connected?
                if (_sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                return StartupModeMap.Map.MapValueToKey(_brasatecInterfaceProxy.getStartupMode());
            }
        }

        public override void SetStartupMode(StartupMode startupMode)
        {

            lock (_SyncRoot)
            {
                // Is connected?
                if (_sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // The app mode is mapped to its driver value before being written. A mode is
                // translated only if it has a pair in the table.
                _brasatecInterfaceProxy.setStartupMode(StartupModeMap.Map.MapKeyToValue(startupMode));
            }
        }
    }
}
