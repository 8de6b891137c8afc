/*
 * Adapts a native sensor proxy to the SensorBase and ISensor surface. The constructor asks the
 * driver proxy for a native sensor, and the connection, state and support queries go straight to
 * that sensor. Interface support is checked in two stages: the managed interface type is first
 * mapped to a native proxy type through the InterfaceTypeMap, and then the native sensor is asked
 * about that type. Interfaces are handed out only from _interfaceDictionary, which derived classes
 * can reach.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A sensor over the native sensor proxy: it connects through the driver and keeps the
    /// interfaces handed out, one per requested type.
    /// </summary>
    public abstract class ProxySensor : SensorBase, ISensor
    {
        protected readonly ISensorProxy _sensorProxy;
        /// <summary>
        /// Keyed by the exact requested type, so GetInterface never matches a base or derived type.
        /// </summary>
        protected readonly Dictionary<Type, IBrasatecInterface> _interfaceDictionary = new Dictionary<Type, IBrasatecInterface>();
        private readonly InterfaceTypeMap _interfaceTypeMap;

        protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
        {
            _interfaceTypeMap = interfaceTypeMap;
            _sensorProxy = driverProxy.createSensor();
        }

        public string BrimetoId { get; set; }

        public ConnectionState ConnectionState
        {
            get { return _sensorProxy.isConnected() ? ConnectionState.Connected : ConnectionState.Disconnected; }
        }

        public void Connect()
        {
            _sensorProxy.connect();
        }

        public void Disconnect()
        {
            _sensorProxy.disconnect();
        }

        public bool IsSupported<T>() where T : IBrasatecInterface
        {
            BrasatecInterfaceTypeProxy proxyType;
            // Short-circuits, so a type with no map entry returns false without a native call.
            return _interfaceTypeMap.TryGetProxyType(typeof(T), out proxyType) && _sensorProxy.isSupported(proxyType);
        }

        public virtual T GetInterface<T>() where T : IBrasatecInterface
        {
            IBrasatecInterface brasatecInterface;
            // Returns default(T), which is null for interface types, when nothing is stored under
            // typeof(T); the cast throws if the stored value is not a T.
            return _interfaceDictionary.TryGetValue(typeof(T), out brasatecInterface) ? (T)brasatecInterface : default(T);
        }
    }
}
