/*
 * Adapts a wrapped automatic autolock calibration proxy to the AutolockCalibrationAutomatic base
 * class. Each override forwards to the proxy and converts values through CalibrationParameterMap,
 * CalibrationRequirementMap, or a CalibrationStepMapper built from the sensor. Steps are fetched
 * and mapped on first access, then cached. Step-change events pass through a listener bridge, and
 * its listener is given the same step mapper.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
    class AutolockCalibrator : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.AutolockCalibrationAutomatic
    {
        private readonly IAutolockAutomaticCalibrationProxy _brasatecAutolockCalibration;

        private readonly CalibrationStepMapper _stepMapper;

        public AutolockCalibrator(ProxySensor proxySensor, IAutolockAutomaticCalibrationProxy wrappedObject)
        {
            _brasatecAutolockCalibration = wrappedObject;
            _stepMapper = new CalibrationStepMapper(proxySensor);
            // The field initializer has already created a container. This assignment replaces it
            // with one bound to the proxy's add, remove and remove-all listener methods.
            _calibrationStepChanged = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                new CalibrationStepChangedListener(), _brasatecAutolockCalibration.addCalibrationStepChangedListener,
                _brasatecAutolockCalibration.removeCalibrationStepChangedListener,
                _brasatecAutolockCalibration.removeAllCalibrationStepChangedListener);
        }

        private List<ICalibrationStep> _steps;

        /// <summary>
        /// Holds the vector returned by getSteps for the lifetime of this object, next to the
        /// mapped _steps list.
        /// </summary>
        private ICalibrationStepVector _stepProxies;
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Maps only on the first read. Later reads return the same cached list and never
                // ask the proxy again.
                if (_steps == null)
                {
                    _steps = new List<ICalibrationStep>();
                    _stepProxies = _brasatecAutolockCalibration.getSteps();
                    foreach (var brasatecStep in _stepProxies)
                    {
                        _steps.Add(_stepMapper.MapStep(brasatecStep));
                    }
                }
                return _steps;
            }
        }

        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs,
            CalibrationStepChangedListener> _calibrationStepChanged =
            new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>();

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChanged.Add(value);
                // Runs after every Add and gives the bridge's listener the same mapper each time,
                // so proxy steps in raised events can be turned into ICalibrationStep values.
                _calibrationStepChanged.GetListener().SetStepMapper(_stepMapper);
            }
            remove => _calibrationStepChanged.Remove(value);
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            var types = _brasatecAutolockCalibration.listSupportedCalibrationParameterTypes();
            foreach (var type in types)
            {
                // Because this is an iterator, the proxy is queried only when enumeration begins,
                // and again on each new enumeration.
                yield return CalibrationParameterMap.Map.MapValueToKey(type);
            }
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // IgnoreWarning is the only type this method accepts. Any other type throws
            // NotSupportedException.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(
                    _brasatecAutolockCalibration.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            }
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            var types = _brasatecAutolockCalibration.listSupportedCalibrationRequirementTypes();
            foreach (var type in types)
            {
                yield return CalibrationRequirementMap.Map.MapValueToKey(type);
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Maps the type to the proxy enum, then passes the proxy's answer through
            // MapProxyToRequirement, which throws for kinds it does not handle.
            return CalibrationRequirementMap.Map.MapProxyToRequirement(
                _brasatecAutolockCalibration.getCalibrationRequirement(
                    CalibrationRequirementMap.Map.MapKeyToValue(type)));
        }


        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            _brasatecAutolockCalibration.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(
                parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completion is delegated to AsyncHelper.EndMethod with the IAsyncResult unchanged.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
