/*
 * Adapts a trunnion-axis error calibration proxy to the public calibration interface. Calls pass
 * straight through to the proxy, and proxy enums and objects are converted both ways by
 * MappingTable lookups and by a single CalibrationStepMapper built from the sensor. That mapper
 * converts the step list on its first read and is also given to the step-changed listener, so
 * steps from events and steps from Steps are mapped the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using CalibrationParameterType = Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType;

namespace App.Calibration
{
    internal class TrunnionAxisCalibration : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.TrunnionAxisErrorCalibration
    {
        private readonly ITrunnionAxisErrorCalibrationProxy _trunnionAxisErrorCalibrationProxy;

        private readonly CalibrationStepMapper _mapper;

        /// <summary>
        /// Holds one shared listener together with the proxy's add, remove and remove-all
        /// delegates; handlers added to the event are kept here rather than in a delegate field.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _onCalibrationStepChangedListener;
        /// <summary>
        /// Null until Steps is first read; after that, every read returns this same list.
        /// </summary>
        private List<ICalibrationStep> _steps;
        private ICalibrationStepVector _proxySteps;

        public TrunnionAxisCalibration(ProxySensor proxySensor, ITrunnionAxisErrorCalibrationProxy wrappedObject)
        {
            _trunnionAxisErrorCalibrationProxy = wrappedObject;
            _mapper = new CalibrationStepMapper(proxySensor);
            _onCalibrationStepChangedListener =
                new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                    new CalibrationStepChangedListener(), _trunnionAxisErrorCalibrationProxy.addCalibrationStepChangedListener,
                    _trunnionAxisErrorCalibrationProxy.removeCalibrationStepChangedListener,
                    _trunnionAxisErrorCalibrationProxy.removeAllCalibrationStepChangedListener);
        }

        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Steps are fetched and mapped only once. If getSteps throws, _steps stays null
                // and the next read tries again. An empty proxy vector gives an empty list, which
                // is cached like any other.
                if (_steps == null)
                {
                    _proxySteps = _trunnionAxisErrorCalibrationProxy.getSteps();
                    _steps = new List<ICalibrationStep>();
                    foreach (var proxyStep in _proxySteps)
                    {
                        _steps.Add(_mapper.MapStep(proxyStep));
                    }
                }
                return _steps;
            }
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _onCalibrationStepChangedListener.Add(value);
                // The mapper is set after every add, not once in the constructor, so the shared
                // listener always converts proxy steps with the same mapper that Steps uses.
                _onCalibrationStepChangedListener.GetListener().SetStepMapper(_mapper);
            }
            remove
            {
                _onCalibrationStepChangedListener.Remove(value);
            }
        }

        public override IEnumerable<Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are supported, which is why CreateParameter rejects every type it
            // is given.
            return Enumerable.Empty<Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType type)
        {
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            foreach (CalibrationRequirementTypeProxy proxyCalibrationRequirementType in _trunnionAxisErrorCalibrationProxy.listSupportedCalibrationRequirementTypes())
            {
                // Each proxy requirement type is looked up in reverse, from value to key. The
                // method is an iterator, so the proxy list is fetched only when the sequence is
                // enumerated.
                yield return MappingTable<CalibrationRequirementMap, Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(proxyCalibrationRequirementType);
            }
        }

        public override Brimeto.Brasatec.Interfaces.Calibration.ICalibrationRequirement GetCalibrationRequirement(Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType type)
        {
            // The public type is mapped to its proxy value, the proxy is queried with it, and the
            // proxy requirement it returns is converted back to the public interface.
            return MappingTable<CalibrationRequirementMap, Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapProxyToRequirement(
                _trunnionAxisErrorCalibrationProxy.getCalibrationRequirement(MappingTable<CalibrationRequirementMap, Brimeto.Brasatec.Interfaces.Calibration.CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type))
            );
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The public parameters are converted to proxy form before the call, which returns
            // only when the proxy call returns.
            _trunnionAxisErrorCalibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completing an asynchronous run is left entirely to AsyncHelper.EndMethod; this class
            // keeps no state for it.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
