/*
 * Adapts a connected total station's measurement proxy to the app's measurement types. The nested
 * mapping tables translate enums in both directions, parameters are unwrapped to their proxy
 * objects, and returned proxy observations become app observation objects. Measure builds a
 * settings proxy from the caller's settings and runs the measurement. It then turns either the
 * result or, for an invalid measurement, the last recorded data into an observation container.
 * State changes reach subscribers through a listener bridge tied to the proxy's add and remove
 * listener methods, and each public method first checks that the sensor is still connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace App.Calibration
{
    /// <summary>
    /// Observation Perform observations based on measurement settings
    /// </summary>
    class BrasatecMeasurementSensor : BrasatecMeasurementBase
    {
        /// <summary>
        /// The sensor whose ConnectionState is checked before every proxy call; the same object is
        /// handed to the listener bridge in the constructor.
        /// </summary>
        readonly TotalStationSensor sensor;
        readonly IBrasatecMeasurementProxy brasatecMeasurement;
        /// <summary>
        /// Settings built by the most recent Measure call; each call replaces them, and only
        /// Measure reads them.
        /// </summary>
        MeasurementSettingsProxy brasatecMeasurementSettings;
        /// <summary>
        /// Holds the subscribed handlers and registers them through the add and remove listener
        /// methods passed in the constructor.
        /// </summary>
        readonly ListenerBridgeContainer<MeasurementStateChangedEventArgs,
            MeasurementStateListener> measurementStateChangedListenerBridge;

        /// <summary>
        /// Translates between app measurement types and proxy values; only these two pairs are
        /// filled in.
        /// </summary>
        private class MeasurementTypeMap : MappingTable<MeasurementTypeMap, MeasurementType, MeasurementTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementType.Angles, MeasurementTypeProxy.MT_Angles);
                Add(MeasurementType.AnglesAndDistance, MeasurementTypeProxy.MT_AnglesAndDistance);
            }
        }

        /// <summary>
        /// Only distance precision and mode are filled in, the same two types
        /// CreateMeasurementParameter wraps.
        /// </summary>
        private class MeasurementParameterTypeMap : MappingTable<MeasurementParameterTypeMap, MeasurementParameterType, MeasurementParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementParameterType.DistancePrecision, MeasurementParameterTypeProxy.MPT_DistancePrecision);
                Add(MeasurementParameterType.Mode, MeasurementParameterTypeProxy.MPT_Mode);
            }
        }

        /// <summary>
        /// Used by the listener to turn proxy states into the three app measurement states.
        /// </summary>
        private class MeasurementStateMap : MappingTable<MeasurementStateMap, MeasurementState, MeasurementStateProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementState.Measuring, MeasurementStateProxy.MS_Measuring);
                Add(MeasurementState.NotMeasuring, MeasurementStateProxy.MS_NotMeasuring);
                Add(MeasurementState.Cancelling, MeasurementStateProxy.MS_Cancelling);
            }
        }

        private class MeasurementStateListener : IMeasurementStateChangedListenerProxy, IListenerBridge<MeasurementStateChangedEventArgs>
        {
            public IEventInvokeQueue<MeasurementStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<MeasurementStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Called by the proxy when the state changes; the event is queued rather than raised
            /// directly, and it is dropped when no queue has been set.
            /// </summary>
            public override void measurementStateChanged(MeasurementStateChangedEventProxy arg0)
            {
                var eventInvokeQueue = EventInvokeQueue;
                if (eventInvokeQueue == null) return;

                eventInvokeQueue.Enqueue(new MeasurementStateChangedEventArgs(
                    MeasurementStateMap.Map.MapValueToKey(arg0.getMeasurementState())));
            }
        }

        public BrasatecMeasurementSensor(TotalStationSensor sensorProxy, IBrasatecInterfaceProxy brasatecInterface)
        {
            sensor = sensorProxy;
            // Construction fails with NotConnectedException before any measurement proxy is
            // fetched if the sensor is not connected.
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            brasatecMeasurement = IBrasatecMeasurementProxy.getBrasatecMeasurement(brasatecInterface);
            measurementStateChangedListenerBridge =
                new ListenerBridgeContainer<MeasurementStateChangedEventArgs, MeasurementStateListener>(
                    sensorProxy,
                    brasatecMeasurement.addMeasurementStateChangedListener,
                    brasatecMeasurement.removeMeasurementStateChangedListener);
        }

        /// <summary>
        /// Subscribing and unsubscribing go through the bridge; no delegate field is kept in this
        /// class.
        /// </summary>
        public override event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
            add { measurementStateChangedListenerBridge.Add(value); }
            remove { measurementStateChangedListenerBridge.Remove(value); }
        }

        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            var measurementTypes = brasatecMeasurement.listSupportedMeasurementTypes();
            // Select is lazy, so proxy values are mapped only when the caller enumerates the
            // result, after the connection check has already passed.
            return measurementTypes.Select(MeasurementTypeMap.Map.MapValueToKey);
        }

        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();
            
            var measParamTypes =
                brasatecMeasurement.listSupportedMeasurementParameterTypes(
                    MeasurementTypeMap.Map.MapKeyToValue(measurementType));
            // As above, mapping back to app parameter types happens only when the result is
            // enumerated.
            return measParamTypes.Select(MeasurementParameterTypeMap.Map.MapValueToKey);
        }

        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // The proxy parameter is created before the switch, so the switch only picks which
            // wrapper holds it.
            var measurementParameterProxy =
                brasatecMeasurement.createMeasurementParameter(
                    MeasurementParameterTypeMap.Map.MapKeyToValue(measurementParameterType));
            
            switch (measurementParameterType)
            {
                case MeasurementParameterType.DistancePrecision:
                    return new DistancePrecisionHolder(measurementParameterProxy);
                case MeasurementParameterType.Mode:
                    return new SpeedParameter(measurementParameterProxy);
                // Any value other than the two handled types ends here with
                // ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException("measurementParameterType");
            }
        }

        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            var proxyParams = new MeasurementParameterVector();
            // Every parameter must expose its proxy object; a parameter of any other class aborts
            // the call with ArgumentException before anything is measured.
            foreach (var measurementParameter in measurementSettings.MeasurementParameters)
            {
                var measParamProxy = measurementParameter as IProxyObjectHolder<IMeasurementParameterProxy>;
                if (measParamProxy != null) proxyParams.Add(measParamProxy.ProxyObject);
                else
                {
                    throw new ArgumentException("Unknown Measurement parameter subclass",
                        "measurementSettings");
                }
             }

            brasatecMeasurementSettings = new MeasurementSettingsProxy(
                MeasurementTypeMap.Map.MapKeyToValue(measurementSettings.MeasurementType), proxyParams);

            TSObservationContainerProxy observationContainer = null;
            try
            {
                observationContainer = brasatecMeasurement.measure(brasatecMeasurementSettings);
            }
            catch (InvalidMeasurementException ime)
            {
                // The failed measurement is rethrown with the last measurement data converted to
                // observations, keeping the tilt, standard-deviation and target-distance flags
                // from the caught exception.
                throw new InvalidMeasurementException(ToObservationContainer(brasatecMeasurement.getLastMeasurementData()),
                    ime.IsTiltOutOfRange, ime.IsStdDevNotReached, ime.IsWrongTargetDistance);
            }
            return ToObservationContainer(observationContainer);
        }

        /// <exclude />
        internal static IObservationContainer ToObservationContainer(TSObservationContainerProxy observationContainerProxy)
        {
            // ToList maps every observation at once, so a single unsupported observation type
            // makes the whole conversion throw ArgumentException.
            var observations = observationContainerProxy.getObservations().Select(MapObservation).ToList();
            return new ObservationContainer(observations);
        }

        /// <summary>
        /// Dispatches on the proxy's observation type and copies its payload values into the
        /// matching app observation; eight observation types are handled.
        /// </summary>
        private static IObservation MapObservation(ITSObservationProxy observationProxy)
        {
            var observationType = observationProxy.getObservationType();
            if (TSObservationTypeProxy.OT_AngleObservation == observationType)
            {
                var proxyAngl = ITSObservationProxy.getAngleObservation(observationProxy).getAngles();
                return new AngleObservation(new Brimeto.Brasatec.SphericalAngles(
                    proxyAngl.getHorizontalAngle(), proxyAngl.getVerticalAngle()));
            }
            else if (TSObservationTypeProxy.OT_AngleObservationPrecision == observationType)
            {
                var proxyStdDev = ITSObservationProxy.getAnglePrecisionObservation(observationProxy);
                return new AnglePrecisionObservation(
                    proxyStdDev.getHorizontalAnglePrecision(), proxyStdDev.getVerticalAnglePrecision());
            }
            else if (TSObservationTypeProxy.OT_AngleObservationAccuracy == observationType)
            {
                var proxyAcc = ITSObservationProxy.getAngleAccuracyObservation(observationProxy);
                return new AngleAccuracyObservation(
                    proxyAcc.getHorizontalAngleAccuracy(), proxyAcc.getVerticalAngleAccuracy());
            }
            else if (TSObservationTypeProxy.OT_DistanceObservationAccuracy == observationType)
            {
                var distanceAccPayload = ITSObservationProxy.getDistanceAccuracyObservation(observationProxy);
                return new DistanceAccuracyObservation(distanceAccPayload.getSlopeDistanceAccuracy());
            }
            else if (TSObservationTypeProxy.OT_DistanceObservation == observationType)
            {
                var distancePayload = ITSObservationProxy.getDistanceObservation(observationProxy);
                return new DistanceObservation(distancePayload.getSlopeDistance());
            }
            else if (TSObservationTypeProxy.OT_DistanceObservationPrecision == observationType)
            {
                var distancePrecPayload = ITSObservationProxy.getDistancePrecisionObservation(observationProxy);
                return new DistancePrecisionObservation(distancePrecPayload.getSlopeDistancePrecision());
            }
            else if (TSObservationTypeProxy.OT_TiltObservation == observationType)
            {
                var tiltPayload = ITSObservationProxy.getTiltObservation(observationProxy);
                return new TiltObservation(tiltPayload.getTrunnion(), tiltPayload.getSighting());
            }
            else if (TSObservationTypeProxy.OT_TimeObservation == observationType)
            {
                var timePayload = ITSObservationProxy.getTimeObservation(observationProxy);
                // The proxy time is a count of seconds added to the start of 1970, so a value of
                // 90 gives one and a half minutes past that midnight.
                var dateTime = new DateTime(1970, 1, 1);
                return new TimeObservation(dateTime.AddSeconds(timePayload.getTimeUtc()));
            }
            else
            {
                // Reached for any observation type not handled above.
                throw new ArgumentException("observationProxy is not supported for mapping");
            }
        }

        public override void CancelMeasure()
        {
            // Checked like the other methods; the cancel request itself goes straight to the
            // proxy.
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            brasatecMeasurement.cancelMeasure();
        }
    }
}
