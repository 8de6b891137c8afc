namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Brasatec;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
    using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Brasatec.Interfaces.Servo;

    /// <summary>
    /// BrasatecServo Implementation
    /// </summary>
    internal class TotalStationServo : BrasatecServoBase
    {
        /// <summary>
        /// The parent sensor
        /// </summary>
        private readonly TotalStationSensor parentSensor;

        ////The Proxy Object which this class references

        /// <summary>
        /// The brasatec servo proxy
        /// </summary>
        private readonly IBrasatecServoProxy brasatecServoProxy;

        /// <summary>
        /// The turn to settings proxy
        /// </summary>
        private TurnToSettingsProxy turnToSettingsProxy;

        /// <summary>
        /// Holds the mapping between the Event Bridge object to the .NET Event
        /// </summary>
        private readonly ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateListener> turnToStateChangedBridgeContainer;

        /// <summary>
        /// The parameter
        /// </summary>
        private ITurnToParameterProxy parameter;

        /// <summary>
        /// Initializes a new instance of the <see cref="TotalStationServo"/> class.
        /// </summary>
        /// <param name="parentSensor">The parent sensor.</param>
        /// <param name="brasatecInterface">The brasatec interface.</param>
        public TotalStationServo(TotalStationSensor parentSensor, IBrasatecInterfaceProxy brasatecInterface)
        {
            this.parentSensor = parentSensor;
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.brasatecServoProxy = IBrasatecServoProxy.getBrasatecServo(brasatecInterface);

            ////Turn the proxy object model into .NET Event Model
            this.turnToStateChangedBridgeContainer = new ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateListener>(
                this.parentSensor, this.brasatecServoProxy.addTurnToStateChangedListener, this.brasatecServoProxy.removeTurnToStateChangedListener);
        }

        /// <summary>
        /// Events on the IBrasatecServo that a consumer can register with to receive events
        /// </summary>
        public override event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged
        {
            add
            {
                this.turnToStateChangedBridgeContainer.Add(value);
            }

            remove
            {
                this.turnToStateChangedBridgeContainer.Remove(value);
            }
        }

        /// <summary>
        /// Gets the TurnToState
        /// </summary>
        public override TurnToState TurnToState
        {
            get
            {
                return StateMap.Map.MapValueToKey(this.brasatecServoProxy.getTurnToState());
            }
        }

        /// <summary>
        /// Lists the supported TurnToParameterTypes.
        /// </summary>
        /// <returns>
        /// The supported TurnToParameterTypes.
        /// </returns>
        /// <exception cref="NotConnectedException">Connected Property is false.</exception>
        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var list = this.brasatecServoProxy.listSupportedTurnToParameterTypes();
            return list.Select(parameter => ParameterTypeMap.Map.MapValueToKey(parameter));
        }

        /// <summary>
        /// Lists the supported TurnToFeatureTypes.
        /// </summary>
        /// <param name="turnToParameterType">Type of the turn to parameter.</param>
        /// <returns>
        /// The supported TurnToFeatureTypes.
        /// </returns>
        /// <exception cref="NotConnectedException">Connected Property is false.</exception>
        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType)
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var list = this.brasatecServoProxy.listSupportedTurnToFeatureTypes(ParameterTypeMap.Map.MapKeyToValue(turnToParameterType));
            return list.Select(feature => FeatureTypeMap.Map.MapValueToKey(feature));
        }

        /// <summary>
        /// Creates the TurnToParameter.
        /// </summary>
        /// <param name="turnToParameterType">Type of the turn to parameter.</param>
        /// <returns>
        /// The TurnToParameter.
        /// </returns>
        /// <autogeneratedoc />
        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var parameterProxy = this.brasatecServoProxy.createTurnToParameter(ParameterTypeMap.Map.MapKeyToValue(turnToParameterType));

            switch (turnToParameterType)
            {
                case TurnToParameterType.Angle:
                    return new AngleParameter(parameterProxy);
                case TurnToParameterType.HorizontalAngle:
                    return new HorizontalAngleParameter(parameterProxy);
                case TurnToParameterType.VerticalAngle:
                    return new TurnToVerticalAngleHolder(parameterProxy);
                default:
                    throw new ArgumentOutOfRangeException("turnToParameterType");
            }
        }

        /// <summary>
        /// Creates the TurnToFeature.
        /// </summary>
        /// <param name="turnToFeatureType">Type of the turn to feature.</param>
        /// <returns>
        /// The TurnToFeature.
        /// </returns>
        /// <autogeneratedoc />
        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var featureProxy = this.brasatecServoProxy.createTurnToFeature(FeatureTypeMap.Map.MapKeyToValue(turnToFeatureType));

            switch (turnToFeatureType)
            {
                case TurnToFeatureType.Speed:
                    return new SpeedFeature(featureProxy);
                case TurnToFeatureType.DualSpeed:
                    return new DualSpeedFeature(featureProxy);
                case TurnToFeatureType.ServoFocus:
                    return new ServoFocusFeature(featureProxy);
                default:
                    throw new ArgumentOutOfRangeException("turnToFeatureType");
            }
        }

        /// <summary>
        /// Starts the TurnTo operation.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <exception cref="NotConnectedException">Connected Property is false.</exception>
        /// <exception cref="ArgumentException">Unknown TurnToParmeter Subclass;parameter</exception>
        /// <autogeneratedoc />
        public override void TurnTo(ITurnToParameter parameter)
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var proxyObjectHolder = parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            if (proxyObjectHolder == null)
            {
                throw new ArgumentException("Unknown TurnToParmeter Subclass", "parameter");
            }

            this.parameter = proxyObjectHolder.ProxyObject;

            this.brasatecServoProxy.turnTo(this.parameter);
        }

        /// <summary>
        /// Turns the turn to settings.
        /// </summary>
        /// <param name="turnToSettings">The turn to settings.</param>
        /// <exception cref="NotConnectedException">Connected Property is false.</exception>
        /// <exception cref="ArgumentException">Unknown TurnToParmeter Subclass;turnToSettings</exception>
        /// <autogeneratedoc />
        public override void TurnTo(TurnToSettings turnToSettings)
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var proxyObjectHolder = turnToSettings.Parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            if (proxyObjectHolder == null)
            {
                throw new ArgumentException("Unknown TurnToParmeter Subclass", "turnToSettings");
            }

            var featuresList = new TurnToFeatureVector();
            foreach (var turnToFeature in turnToSettings.Features)
            {
                var featureHolder = turnToFeature as IProxyObjectHolder<ITurnToFeatureProxy>;
                if (featureHolder == null)
                {
                    throw new ArgumentException("Unknown TurnToFeature Subclass", "turnToSettings");
                }

                featuresList.Add(featureHolder.ProxyObject);
            }

            this.turnToSettingsProxy = new TurnToSettingsProxy(proxyObjectHolder.ProxyObject, featuresList);
            this.brasatecServoProxy.turnTo(this.turnToSettingsProxy);
        }

        /// <summary>
        /// Cancels turn to.
        /// </summary>
        /// <exception cref="NotConnectedException">Connected Property is false.</exception>
        /// <autogeneratedoc />
        public override void CancelTurnTo()
        {
            if (this.parentSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.brasatecServoProxy.cancelTurnTo();
        }

        /// <summary>
        /// Maps the TurnToParameterType to the Proxy Enum
        /// </summary>
        private class ParameterTypeMap : MappingTable<ParameterTypeMap, TurnToParameterType, TurnToParameterTypeProxy>
        {
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
                this.Add(TurnToParameterType.Angle, TurnToParameterTypeProxy.TTPT_Angle);
                this.Add(TurnToParameterType.HorizontalAngle, TurnToParameterTypeProxy.TTPT_HorizontalAngle);
                this.Add(TurnToParameterType.VerticalAngle, TurnToParameterTypeProxy.TTPT_VerticalAngle);
            }
        }

        /// <summary>
        /// Maps the TurnToFeatureType to the Proxy Enum
        /// </summary>
        private class FeatureTypeMap : MappingTable<FeatureTypeMap, TurnToFeatureType, TurnToFeatureTypeProxy>
        {
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
                this.Add(TurnToFeatureType.Speed, TurnToFeatureTypeProxy.TTFT_Speed);
                this.Add(TurnToFeatureType.DualSpeed, TurnToFeatureTypeProxy.TTFT_DualSpeed);
                this.Add(TurnToFeatureType.ServoFocus, TurnToFeatureTypeProxy.TTFT_ServoFocus);
            }
        }

        /// <summary>
        /// Maps the TurnToState to the Proxy Enum
        /// </summary>
        private class StateMap : MappingTable<StateMap, TurnToState, TurnToStateProxy>
        {
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
                this.Add(TurnToState.NotTurning, TurnToStateProxy.TTS_NotTurning);
                this.Add(TurnToState.Turning, TurnToStateProxy.TTS_Turning);
            }
        }

        /// <summary>
        /// Adapts the Proxy Object to build the Sensor Bridge.
        /// </summary>
        private class TurnToStateListener : ITurnToStateChangedListenerProxy, IListenerBridge<TurnToStateChangedEventArgs>
        {
            /// <summary>
            /// Gets or sets the EventInvokeQueue contained by this instance.
            /// </summary>
            /// <value>
            /// The event invoking queue.
            /// </value>
            public IEventInvokeQueue<TurnToStateChangedEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            /// Gets or sets the EventHandler contained by this instance.
            /// </summary>
            /// <value>
            /// The event handler.
            /// </value>
            public EventHandler<TurnToStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Turns to state changed.
            /// </summary>
            /// <param name="turnToStateChangedEvent">The turn to state changed event.</param>
            /// <autogeneratedoc />
            public override void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent)
            {
                var eventInvokeQueue = this.EventInvokeQueue;
                if (eventInvokeQueue == null)
                {
                    return;
                }

                eventInvokeQueue.Enqueue(new TurnToStateChangedEventArgs(StateMap.Map.MapValueToKey(turnToStateChangedEvent.getTurnToState())));
            }
        }
    }
}
