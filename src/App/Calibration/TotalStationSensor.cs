/*
 * Hands out total station feature interfaces on request, creating each adapter lazily the first
 * time its interface type is asked for and caching it for later calls. GetInterface first turns
 * away types that IsSupported rejects. It then defers to the base class for types already held in
 * _interfaceDictionary, and otherwise matches the requested type against a fixed list of interface
 * types. On a match it fetches the matching proxy interface from _sensorProxy by its
 * BrasatecInterfaceTypeProxy value, wraps it together with this sensor in an adapter, stores the
 * adapter under the requested type and returns it. Types that match nothing fall through to the
 * base implementation.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Vision.Bridge.Features.Vision;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;
using Brimeto.Brasatec.DriverProxy.Scanner.Bridge.Features.Scan;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec;

namespace App.Calibration
{
    /// <summary>
    /// Total station variant of ProxySensor that extends interface lookup with the adapters built
    /// below; every adapter receives this instance so it can consult the sensor, as
    /// TrackLightAdapter does with ConnectionState.
    /// </summary>
    class TotalStationSensor : ProxySensor
    {
        /// <summary>
        /// Passes ProxyInterfaceTypeMap.Instance to the base constructor together with the driver
        /// proxy; being protected internal, it can only be called from this assembly or from
        /// derived classes.
        /// </summary>
        protected internal TotalStationSensor(IDriverProxy driverProxy) : base(driverProxy, ProxyInterfaceTypeMap.Instance)
        {
        }

        /// <summary>
        /// Builds and caches at most one adapter per requested interface type. Example: the first
        /// GetInterface&lt;IBrasatecTilt&gt;() call fetches the TILT proxy interface, wraps it in a
        /// TiltSensor, stores it under typeof(IBrasatecTilt) and returns it; a second call finds
        /// that key and goes to base.GetInterface&lt;T&gt;() instead of building another
        /// TiltSensor.
        /// </summary>
        public override T GetInterface<T>()
        {
            // One local is reused by every branch and always holds the adapter built in that
            // branch before it is stored and cast.
            IBrasatecInterface brasatecInterface;
            // Unsupported types return default(T), which is null for these interface types, before
            // any proxy interface is requested.
            if (!IsSupported<T>())
                return default(T);

            // The cache check must come before the branches below: Dictionary.Add throws
            // ArgumentException for a key that is already present, so reaching a branch for a
            // stored type would fail.
            if (_interfaceDictionary.ContainsKey(typeof(T)))
                return base.GetInterface<T>();

            // Each branch follows the same order: fetch the proxy interface, construct the
            // adapter, add it to the dictionary, then cast. Because Add comes after construction,
            // an adapter whose constructor throws is never cached.
            if (typeof(T) == typeof(IBrasatecIdleAngles))
            {
                brasatecInterface = new BrasatecIdleAnglesAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.IDLE_ANGLES));
                _interfaceDictionary.Add(typeof(IBrasatecIdleAngles), brasatecInterface);
                // The cast holds because the branch is only entered when T is exactly the tested
                // interface type; an adapter that did not implement T would make this cast throw
                // InvalidCastException.
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecFace))
            {
                brasatecInterface = new FaceAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.FACE));
                _interfaceDictionary.Add(typeof(IBrasatecFace), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecJoystick))
            {
                brasatecInterface = new TotalStationJoystick(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.JOYSTICK));
                _interfaceDictionary.Add(typeof(IBrasatecJoystick), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecMeasurement))
            {
                brasatecInterface = new BrasatecMeasurementSensor(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.MEAS));
                _interfaceDictionary.Add(typeof(IBrasatecMeasurement), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecSearch))
            {
                brasatecInterface = new SearchAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SEARCH));
                _interfaceDictionary.Add(typeof(IBrasatecSearch), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecMultiTargetSearch))
            {
                // Multi-target search uses its own SEARCH_MULTI proxy interface and is cached
                // under a separate key, so it is a different object from the IBrasatecSearch
                // adapter.
                brasatecInterface = new MultiTargetSearchAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SEARCH_MULTI));
                _interfaceDictionary.Add(typeof(IBrasatecMultiTargetSearch), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecServo))
            {
                brasatecInterface = new TotalStationServo(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SERVO));
                _interfaceDictionary.Add(typeof(IBrasatecServo), brasatecInterface);
                return (T)brasatecInterface;
            }

            if (typeof(T) == typeof(IBrasatecServoFocus))
            {
                // Servo focus gets its own key and the SERVO_FOCUS proxy interface, separate from
                // the IBrasatecServo adapter above.
                brasatecInterface = new ServoFocusAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SERVO_FOCUS));
                _interfaceDictionary.Add(typeof(IBrasatecServoFocus), brasatecInterface);
                return (T)brasatecInterface;
            }
            
            if (typeof(T) == typeof(IBrasatecTargets))
            {
                brasatecInterface = new TargetsAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TARGETS));
                _interfaceDictionary.Add(typeof(IBrasatecTargets), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecTracking))
            {
                brasatecInterface = new TrackingSensor(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TRACKING));
                _interfaceDictionary.Add(typeof(IBrasatecTracking), brasatecInterface);
                return (T)brasatecInterface;
            }
            // TrackLightAdapter throws NotConnectedException from its constructor when the instrument is
            // not connected; the adapter is then not stored and the next request tries again.
            if (typeof(T) == typeof(IBrasatecTrackLight))
            {
                brasatecInterface = new TrackLightAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TRACK_LIGHT));
                _interfaceDictionary.Add(typeof(IBrasatecTrackLight), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecTilt))
            {
                brasatecInterface = new TiltSensor(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TILT));
                _interfaceDictionary.Add(typeof(IBrasatecTilt), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecServiceInfo))
            {
                brasatecInterface = new ServiceInfoSource(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.INFO));
                _interfaceDictionary.Add(typeof(IBrasatecServiceInfo), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecPpmCorrectionParameter))
            {
                // The PPM correction adapter is built on the WEATHERCORRECTION proxy interface.
                // The dictionary key and the proxy enum value are chosen separately in each
                // branch, so a new branch must keep its key equal to the type tested in its if.
                brasatecInterface = new PpmCorrectionAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.WEATHERCORRECTION));
                _interfaceDictionary.Add(typeof(IBrasatecPpmCorrectionParameter), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecPressure))
            {
                brasatecInterface = new PressureAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.PRESSURE));
                _interfaceDictionary.Add(typeof(IBrasatecPressure), brasatecInterface);
                return (T)brasatecInterface;
            }

            if (typeof(T) == typeof(IBrasatecTiltCompensator))
            {
                brasatecInterface = new TiltCompensator(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TILTCOMPENSATOR));
                _interfaceDictionary.Add(typeof(IBrasatecTiltCompensator), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecReticle))
            {
                brasatecInterface = new ReticleAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RETICLE));
                _interfaceDictionary.Add(typeof(IBrasatecReticle), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecTargetAimingBeta))
            {
                // IBrasatecTargetAimingBeta is served from the TARGET_AIMING proxy interface; the
                // key must stay the exact Beta type because the cache lookup above uses typeof(T).
                brasatecInterface = new TargetAimingDriver(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TARGET_AIMING));
                _interfaceDictionary.Add(typeof(IBrasatecTargetAimingBeta), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecStartupConfiguration))
            {
                brasatecInterface = new StartupSettings(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.STARTUP));
                _interfaceDictionary.Add(typeof(IBrasatecStartupConfiguration), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecCalibration))
            {
                brasatecInterface = new ProxyCalibrationMapper(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.CALIBRATION));
                _interfaceDictionary.Add(typeof(IBrasatecCalibration), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecCorrectionValues))
            {
                brasatecInterface = new CorrectionValuesAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.CORRECTIONS));
                _interfaceDictionary.Add(typeof(IBrasatecCorrectionValues), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecRadioConfigurationTS))
            {
                brasatecInterface = new BrasatecRadioConfigurationAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RADIOCONFIGURATION));
                _interfaceDictionary.Add(typeof(IBrasatecRadioConfigurationTS), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecVision))
            {
                brasatecInterface = new BrasatecVision(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.VISION));
                _interfaceDictionary.Add(typeof(IBrasatecVision), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecScanner))
            {
                brasatecInterface = new BrasatecScanner(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SCANNER));
                _interfaceDictionary.Add(typeof(IBrasatecScanner), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecDisplayBeta))
            {
                brasatecInterface = new BrasatecDisplayAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.DISPLAY));
                _interfaceDictionary.Add(typeof(IBrasatecDisplayBeta), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecStatusLight))
            {
                brasatecInterface = new TotalStationStatusLight(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.STATUSLIGHT));
                _interfaceDictionary.Add(typeof(IBrasatecStatusLight), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecLaserPlummet))
            {
                brasatecInterface = new LaserPlummetSensor(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.LASERPLUMMET));
                _interfaceDictionary.Add(typeof(IBrasatecLaserPlummet), brasatecInterface);
                return (T)brasatecInterface;
            }
            if (typeof(T) == typeof(IBrasatecHorizontalAngleAdjustment))
            {
                brasatecInterface = new HorizontalAngleAdjustmentAdapter(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.HORIZONTALANGLEADJUSTMENT));
                _interfaceDictionary.Add(typeof(IBrasatecHorizontalAngleAdjustment), brasatecInterface);
                return (T)brasatecInterface;
            }

            if (typeof(T) == typeof(IBrasatecCommunicationQualityBeta))
            {
                // Communication quality is the last type matched; a newly added type needs its own
                // branch before the fallback below, or it reaches the base class unchanged.
                brasatecInterface = new CommunicationQualityMonitor(this, _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.COMMUNICATION_QUALITY));
                _interfaceDictionary.Add(typeof(IBrasatecCommunicationQualityBeta), brasatecInterface);
                return (T)brasatecInterface;
            }

            // Types that pass IsSupported but match no branch are left to the base class, as are
            // the cached types handled above.
            return base.GetInterface<T>();
        }
    }
}
