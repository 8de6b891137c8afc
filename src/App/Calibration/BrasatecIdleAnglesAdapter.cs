/*
 * Wraps the driver's idle-angles proxy so the app can read angles, control streaming and receive
 * change events through BrasatecIdleAnglesBase types. Every public operation first checks that the
 * sensor is connected and throws NotConnectedException if not. Start and stop share one lock and
 * move CurrentStreamingState through a transitional state, which they roll back if the driver call
 * throws. Driver change notifications arrive on the nested listener bridge, are converted to
 * SphericalAngles and are queued for delivery to IdleAnglesChanged subscribers.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace App.Calibration
{
    /// <summary>
    /// Adapts the driver's idle-angles interface to BrasatecIdleAnglesBase; construction requires a
    /// connected sensor and throws NotConnectedException otherwise.
    /// </summary>
    class BrasatecIdleAnglesAdapter : BrasatecIdleAnglesBase
    {
        /// <summary>
        /// Subscriptions are not stored on this class; they are handed to the listener bridge
        /// container, which was given callbacks that add and remove bridge listeners on the driver
        /// proxy.
        /// </summary>
        public override event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged
        {
            add { _listenerBridgeContainer.Add(value); }
            remove { _listenerBridgeContainer.Remove(value); }
        }
        /// <summary>
        /// Serializes start and stop so that the streaming state changes of two callers cannot
        /// interleave; GetIdleAngles does not take this lock.
        /// </summary>
        private readonly object _streamingControlSync = new object();
        private readonly TotalStationSensor _proxySensor;
        private readonly IBrasatecIdleAnglesProxy _proxy;
        private readonly ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener> _listenerBridgeContainer;

        public BrasatecIdleAnglesAdapter(TotalStationSensor sensor, IBrasatecInterfaceProxy sensorInterface) :
            base()
        {
            _proxySensor = sensor;
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The proxy is fetched only after the connection check, so construction fails before
            // any driver interface is requested for a disconnected sensor.
            _proxy = IBrasatecIdleAnglesProxy.getBrasatecIdleAngles(sensorInterface);
            _listenerBridgeContainer = new ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener>(sensor, l => _proxy.addIdleAnglesChangedListener(l), l => _proxy.removeIdleAnglesChangedListener(l));
        }

        public override Brimeto.Brasatec.SphericalAngles GetIdleAngles()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            var angles = _proxy.getIdleAngles();
            // Copies the driver's horizontal and vertical angles into a new app-side
            // SphericalAngles, so callers hold no driver object.
            return new Brimeto.Brasatec.SphericalAngles(angles.getHorizontalAngle(), angles.getVerticalAngle());
        }

        public override void StartStreamingIdleAngles()
        {
            lock (_streamingControlSync)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // If the driver call throws, the state falls back to Stopped and the exception is
                // rethrown, so Starting is never left set after this method returns.
                CurrentStreamingState = StreamingState.Starting;
                try
                {
                    _proxy.startStreamingIdleAngles();
                    CurrentStreamingState = StreamingState.Started;
                }
                catch (Exception)
                {
                    CurrentStreamingState = StreamingState.Stopped;
                    throw;
                }
            }
        }

        public override void StopStreamingIdleAngles()
        {
            lock (_streamingControlSync)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                CurrentStreamingState = StreamingState.Stopping;
                try
                {
                    _proxy.stopStreamingIdleAngles();
                    CurrentStreamingState = StreamingState.Stopped;
                }
                catch (Exception)
                {
                    // A failed stop sets the state back to Started, treating the driver as still
                    // streaming, and lets the driver's exception propagate.
                    CurrentStreamingState = StreamingState.Started;
                    throw;
                }
            }
        }

        #region Listener Bridges

        /// <summary>
        /// Receives the driver's change callbacks and forwards each one into whatever queue
        /// EventInvokeQueue holds at that moment.
        /// </summary>
        class IdleAnglesChangedListener : IIdleAnglesChangedListenerProxy, IListenerBridge<IdleAnglesEventArgs>
        {
            public IEventInvokeQueue<IdleAnglesEventArgs> EventInvokeQueue { get; set; }
            public System.EventHandler<IdleAnglesEventArgs> EventHandler { get; set; }

            public override void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent)
            {
                var anglesProxy = idleAnglesChangedEvent.getAngles();
                // The queue is read once into a local so that the null check and the Enqueue use
                // the same reference even if the property is reset concurrently; when there is no
                // queue, the change is dropped.
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new IdleAnglesEventArgs(new Brimeto.Brasatec.SphericalAngles(anglesProxy.getHorizontalAngle(), anglesProxy.getVerticalAngle())));
            }
        }

        #endregion
    }
}
