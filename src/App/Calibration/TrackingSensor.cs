/*
 * Exposes the tracking functions of a connected total station by wrapping a tracking proxy taken
 * from the device interface. The constructor, the TrackingState getter and every method first
 * check that the parent sensor is connected, then forward to the proxy. Tracking modes and states
 * are translated between the application's enums and the proxy's enums through two mapping tables.
 * Proxy callbacks reach two nested listener classes, which turn each proxy event into event args
 * and put it on an event queue. Event subscriptions are held in two listener containers, each
 * wired in the constructor to the proxy's add and remove listener methods.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using System.Linq;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
	internal class TrackingSensor : BrasatecTrackingBase
	{
		/// <summary>
		/// Translates proxy tracking states into the application enum; note that Started pairs with
		/// OTS_Tracking, so the names on the two sides do not match one to one.
		/// </summary>
		private class TrackingStateMap : MappingTable<TrackingStateMap, TrackingState, TrackingStateProxy>
		{
			protected override void Fill()
			{
				base.Add(TrackingState.Started, TrackingStateProxy.OTS_Tracking);
				base.Add(TrackingState.Starting, TrackingStateProxy.OTS_Starting);
				base.Add(TrackingState.Stopping, TrackingStateProxy.OTS_Stopping);
				base.Add(TrackingState.NotTracking, TrackingStateProxy.OTS_NotTracking);
			}
		}

		private class TrackingStateChangedListener : ITrackingStateChangedListenerProxy, IListenerBridge<TrackingStateChangedEventArgs>
		{
			public IEventInvokeQueue<TrackingStateChangedEventArgs> EventInvokeQueue { get; set; }

			public EventHandler<TrackingStateChangedEventArgs> EventHandler { get; set; }

			/// <summary>
			/// The queue is read once into a local, so the null check and the enqueue use the same
			/// reference even if the property is reassigned meanwhile; with no queue set, the state
			/// change is dropped.
			/// </summary>
			public override void trackingStateChanged(TrackingStateChangedEventProxy arg0)
			{
				var eventInvokeQueue = this.EventInvokeQueue;
				if (eventInvokeQueue == null)
					return;

				eventInvokeQueue.Enqueue(new TrackingStateChangedEventArgs(TrackingStateMap.Map.MapValueToKey(arg0.getTrackingState())));
			}
		}

		private class TrackingObservationsListener : ITrackingObservationsListenerProxy, IListenerBridge<TrackingObservationsEventArgs>
		{
			public IEventInvokeQueue<TrackingObservationsEventArgs> EventInvokeQueue { get; set; }

			public EventHandler<TrackingObservationsEventArgs> EventHandler { get; set; }

			/// <summary>
			/// The first conversion attempt catches any exception, whether from the proxy getter or
			/// from the conversion. On success the args carry a null exception. On failure the
			/// container is rebuilt from the no-throw getter, and the three flags from the proxy
			/// exception are copied into an InvalidTrackingObservationsException. That exception is
			/// delivered inside the event args instead of being thrown.
			/// </summary>
			public override void observationTracked(TrackingObservationsEventProxy arg0)
			{
				IObservationContainer container = null;
				bool succeeded = true;
				try
				{
					container = BrasatecMeasurementSensor.ToObservationContainer(arg0.getObservationContainer());
				}
				catch (Exception)
				{
					succeeded = false;
				}
				if (succeeded)
				{
					var validInvokeQueue = this.EventInvokeQueue;
					if (validInvokeQueue == null)
						return;

					validInvokeQueue.Enqueue(new TrackingObservationsEventArgs(container, null));
					return;
				}
				// This second conversion is not wrapped, so an exception here leaves the callback.
				container = BrasatecMeasurementSensor.ToObservationContainer(arg0.getObservationContainerNoThrow());
				InvalidTrackingObservationsExceptionProxy exception = arg0.getException();
				InvalidTrackingObservationsException exceptionToArgs = new InvalidTrackingObservationsException(container, exception.isTiltOutOfRange(), exception.isWrongTargetDistance(), exception.isTargetLostOnMeasurement());
				var eventInvokeQueue = this.EventInvokeQueue;
				if (eventInvokeQueue == null)
					return;
				
				eventInvokeQueue.Enqueue(new TrackingObservationsEventArgs(container, exceptionToArgs));
			}
		}

		private readonly TotalStationSensor parentSensor;

		private readonly IBrasatecTrackingProxy trackingProxy;

		private readonly ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener> stateChangedListeners;

		private readonly ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener> observationsListeners;

		/// <summary>
		/// Only these three modes have proxy counterparts; the table is used both ways, to convert
		/// requested speeds and to convert the modes the proxy reports.
		/// </summary>
		private class TrackingModeMap : MappingTable<TrackingModeMap, TrackingMode, TrackingModeProxy>
		{
			protected override void Fill()
			{
				base.Add(TrackingMode.Normal, TrackingModeProxy.TM_Normal);
				base.Add(TrackingMode.TenHertz, TrackingModeProxy.TM_TenHz);
				base.Add(TrackingMode.TwentyHertz, TrackingModeProxy.TM_TwentyHz);
			}
		}

		/// <summary>
		/// Adding or removing a handler does no connection check, unlike the other members.
		/// </summary>
		public override event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations
		{
			add
			{
				this.observationsListeners.Add(value);
			}
			remove
			{
				this.observationsListeners.Remove(value);
			}
		}

		public override event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged
		{
			add
			{
				this.stateChangedListeners.Add(value);
			}
			remove
			{
				this.stateChangedListeners.Remove(value);
			}
		}

		public override TrackingState TrackingState
		{
			get
			{
				if (this.parentSensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				return TrackingStateMap.Map.MapValueToKey(this.trackingProxy.getTrackingState());
			}
		}

		/// <summary>
		/// The parent is stored before the connection check, and a disconnected parent throws
		/// before any proxy is obtained or any listener container is created.
		/// </summary>
		public TrackingSensor(TotalStationSensor parent, IBrasatecInterfaceProxy brasatecInterface) : base(parent)
		{
			this.parentSensor = parent;
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.trackingProxy = IBrasatecTrackingProxy.getBrasatecTracking(brasatecInterface);
			this.stateChangedListeners = new ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener>(parent, this.trackingProxy.addTrackingStateChangedListener, this.trackingProxy.removeTrackingStateChangedListener);
			this.observationsListeners = new ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener>(parent, this.trackingProxy.addTrackingObservationsListener, this.trackingProxy.removeTrackingObservationsListener);
		}

		public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// The proxy list is fetched at once, after the connection check, but each mode is
			// mapped only when the result is enumerated.
			return from mode in this.trackingProxy.listSupportedTrackingModes()
			select TrackingModeMap.Map.MapValueToKey(mode);
		}

		public override bool IsTargetSupported(ITarget target)
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// Only targets that hold a proxy object can be checked; any other ITarget
			// implementation raises ArgumentException.
			IProxyObjectHolder<ITargetProxy> proxyObjectHolder = target as IProxyObjectHolder<ITargetProxy>;
			if (proxyObjectHolder == null)
			{
				throw new ArgumentException("Unknown Target subclass", "target");
			}
			return this.trackingProxy.isTargetSupported(proxyObjectHolder.ProxyObject);
		}

		public override bool IsTargetSupported(ITarget target, TrackingMode speed)
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			IProxyObjectHolder<ITargetProxy> proxyObjectHolder = target as IProxyObjectHolder<ITargetProxy>;
			if (proxyObjectHolder == null)
			{
				throw new ArgumentException("Unknown Target subclass", "target");
			}
			// Same as the overload above, with the speed converted to its proxy mode before the
			// query.
			return this.trackingProxy.isTargetSupported(proxyObjectHolder.ProxyObject, TrackingModeMap.Map.MapKeyToValue(speed));
		}

		public override void StartTracking()
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// No mode is passed here, so the mode used is whatever the proxy applies by default.
			this.trackingProxy.startTracking();
		}

		public override void StartTracking(TrackingMode speed)
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// The speed is converted through TrackingModeMap before the proxy call.
			this.trackingProxy.startTracking(TrackingModeMap.Map.MapKeyToValue(speed));
		}

		public override void StopTracking()
		{
			if (this.parentSensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// Stopping is forwarded with no check of the current tracking state.
			this.trackingProxy.stopTracking();
		}
	}
}
