/*
 * Adapts the tilt sensor and tilt compensator proxies of a total station to the base tilt classes.
 * Both classes take the proxy from the source once in the constructor. Every public operation
 * first checks the parent's connection state and throws NotConnectedException when it is not
 * Connected. TiltSensor's events are backed by listener bridges that the containers register with
 * the proxy's add and remove methods. When a proxy callback arrives, it maps the proxy tilt state
 * through TiltStateMap and enqueues event args on the bridge's EventInvokeQueue instead of calling
 * handlers directly. TiltCompensator serializes enable and disable calls with a private lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Tilt;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Tilt;

namespace App.Calibration
{
    internal class TiltSensor : BrasatecTiltBase
    {
        #region Listener Bridges
        /// <summary>
        /// Bridge that turns proxy tilt callbacks into TiltChangedEventArgs, with the state mapped
        /// and trunnion and sighting passed unchanged.
        /// </summary>
        private class TiltChangedListener : ITiltChangedListenerProxy, IListenerBridge<TiltChangedEventArgs>
        {
            private EventHandler<TiltChangedEventArgs> mEventHandler;

            #region IListenerBridge

            public SensorBase Sensor { get; set; }
            public IEventInvokeQueue<TiltChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TiltChangedEventArgs> EventHandler
            {
                get { return mEventHandler; }
                set { mEventHandler = value; }
            }

            #endregion IListenerBridge

            #region ITiltChangedListenerProxy

            public override void tiltChanged(TiltChangedEventProxy tiltChangedEvent)
            {
                // The tilt is read from the event before the queue check, so it is fetched even
                // when the event is then dropped.
                var tiltProxy = tiltChangedEvent.getTilt();

                var queue = EventInvokeQueue;
                // With no queue assigned, the callback is discarded silently and no handler sees
                // it.
                if (queue == null) return;

                // The state is mapped from the proxy value back to the TiltState key; a proxy
                // TS_NeedsCalibration, for example, arrives as TS_NotInitialized.
                queue.Enqueue(new TiltChangedEventArgs(new LevelTilt(TiltStateMap.Map.MapValueToKey(tiltProxy.getTiltState()),
                    tiltProxy.getTrunnion(), tiltProxy.getSighting())));
            }

            #endregion
        }

        /// <summary>
        /// Same pattern for state-only changes; unlike TiltChangedListener, it declares no Sensor
        /// property.
        /// </summary>
        private class TiltStateChangedListener : ITiltStateChangedListenerProxy, IListenerBridge<TiltStateChangedEventArgs>
        {
            private EventHandler<TiltStateChangedEventArgs> mEventHandler;

            #region IListenerBridge

            public EventHandler<TiltStateChangedEventArgs> EventHandler
            {
                get { return mEventHandler; }
                set { mEventHandler = value; }
            }

            public IEventInvokeQueue<TiltStateChangedEventArgs> EventInvokeQueue { get; set; }

            #endregion IListenerBridge

            #region ITiltStateChangedListenerProxy

            public override void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent)
            {
                // Reading the property once into a local means the null check and Enqueue use the
                // same reference even if the property is reassigned meanwhile.
                var queue = EventInvokeQueue;
                if (queue == null) return;

                queue.Enqueue(new TiltStateChangedEventArgs(TiltStateMap.Map.MapValueToKey(tiltStateChangedEvent.getTiltState())));
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// The parent is used for connection-state checks and is handed to both listener
        /// containers.
        /// </summary>
        private readonly TotalStationSensor mParent;
        private readonly IBrasatecTiltProxy mProxy;
        private readonly ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener> mTiltChangedListenerList;
        private readonly ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener> mTiltStateChangedListenerList;

        public TiltSensor(TotalStationSensor parent, IBrasatecInterfaceProxy source)
        {
            mParent = parent;

            // Construction fails before the proxy lookup when the parent is not connected, so an
            // instance only exists after a connected start.
            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            mProxy = IBrasatecTiltProxy.getBrasatecTilt(source);

            // The proxy's add and remove methods are passed as delegates; the containers decide
            // when to register or unregister bridges with the proxy.
            mTiltChangedListenerList = new ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener>(parent, mProxy.addTiltChangedListener, mProxy.removeTiltChangedListener);
            mTiltStateChangedListenerList = new ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener>(parent, mProxy.addTiltStateChangedListener, mProxy.removeTiltStateChangedListener);
        }

        #region IBrasatecTilt

        #region Events

        /// <summary>
        /// Subscriptions are routed entirely through the container; no delegate field is kept in
        /// this class.
        /// </summary>
        public override event EventHandler<TiltChangedEventArgs> TiltChanged
        {
            add { mTiltChangedListenerList.Add(value); }
            remove { mTiltChangedListenerList.Remove(value); }
        }

        public override event EventHandler<TiltStateChangedEventArgs> TiltStateChanged
        {
            add { mTiltStateChangedListenerList.Add(value); }
            remove { mTiltStateChangedListenerList.Remove(value); }
        }

        #endregion

        public override IEnumerable<TiltState> ListSupportedTiltStates()
        {
            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var states = mProxy.listSupportedTiltStates();

            // The method is not an iterator, so the connection check and the proxy call run at
            // once, but Select is lazy: the states are mapped only when the caller enumerates.
            return states.Select(TiltStateMap.Map.MapValueToKey);
        }

        public override LevelTilt GetTilt()
        {
            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var tiltProxy = mProxy.getTilt();

            return new LevelTilt(TiltStateMap.Map.MapValueToKey(tiltProxy.getTiltState()), tiltProxy.getTrunnion(),
                tiltProxy.getSighting());
        }

        public override void StartStreamingTiltValues()
        {
            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            try
            {
                // StreamingState moves to Starting before the proxy call and to Running only after
                // it returns; any exception resets it to Stopped and is rethrown with its stack
                // trace kept.
                StreamingState = StreamingState.Starting;

                mProxy.startStreamingTiltValues();

                StreamingState = StreamingState.Running;

                return;
            }
            catch (Exception)
            {
                StreamingState = StreamingState.Stopped;

                throw;
            }
        }

        public override void StopStreamingTiltValues()
        {
            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            try
            {
                // This mirrors the start path: it goes to Stopping, then Stopped on success, and
                // on failure sets Running regardless of the state before the call.
                StreamingState = StreamingState.Stopping;
                
                mProxy.stopStreamingTiltValues();

                StreamingState = StreamingState.Stopped;

                return;
            }
            catch (Exception)
            {
                StreamingState = StreamingState.Running;

                throw;
            }
        }

        #endregion IBrasatecTilt

        #region Tilt state map

        /// <summary>
        /// Keys are the app TiltState values and values are the proxy states; the callers here use
        /// MapValueToKey, the proxy-to-app direction. Of the four pairs, only NotInitialized and
        /// NeedsCalibration differ in name.
        /// </summary>
        private class TiltStateMap : MappingTable<TiltStateMap, TiltState, TiltStateProxy>
        {
            protected override void Fill()
            {
                Add(TiltState.TS_Ok, TiltStateProxy.TS_Ok);
                Add(TiltState.TS_OutOfRange, TiltStateProxy.TS_OutOfRange);
                Add(TiltState.TS_Unknown, TiltStateProxy.TS_Unknown);
                Add(TiltState.TS_NotInitialized, TiltStateProxy.TS_NeedsCalibration);
            }
        }

        #endregion Tilt state map
    }

    internal class TiltCompensator : BrasatecTiltCompensatorBase
    {
        private readonly TotalStationSensor mParent;
        private readonly IBrasatecTiltCompensatorProxy mProxy;
        /// <summary>
        /// Guards only EnableCompensator and DisableCompensator; IsCompensatorEnabled reads the
        /// proxy without taking the lock.
        /// </summary>
        private readonly object mSyncRoot = new object();

        public TiltCompensator(TotalStationSensor parent, IBrasatecInterfaceProxy source)
        {
            mParent = parent;

            if (mParent.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            mProxy = IBrasatecTiltCompensatorProxy.getBrasatecTiltCompensator(source);
        }

        public override bool IsCompensatorEnabled
        {
            get
            {
                if (mParent.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                return mProxy.getEnabled();
            }
        }

        public override void EnableCompensator()
        {
            lock (mSyncRoot)
            {
                // The connection check sits inside the lock, so the check and the setEnabled call
                // happen under the same lock as any concurrent disable.
                if (mParent.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                mProxy.setEnabled(true);
            }
        }

        public override void DisableCompensator()
        {
            lock (mSyncRoot)
            {
                if (mParent.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                mProxy.setEnabled(false);
            }
        }
    }
}
