/*
 * Wraps a collimation-error calibration proxy behind the CollimationErrorCalibration base class,
 * forwarding each operation to the proxy and converting values between proxy types and public
 * types. Steps are fetched from the proxy once, mapped through a CalibrationStepMapper and cached.
 * Event subscriptions go through a listener bridge container that registers with the proxy, and
 * the same step mapper is handed to the bridge listener. Requirement types and parameters are
 * translated through MappingTable maps in both directions.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using System.Collections.Generic;
using System.Linq;
using System;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Scanner;
using Brimeto.Brasatec.DriverProxy.Common;
using Brimeto.Brasatec.DriverProxy.TotalStation;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
    class CollimationErrorCalibrationAdapter : CollimationErrorCalibration
    {
        /// <summary>
        /// Every member delegates to this proxy; the adapter keeps no calibration state of its own
        /// apart from the cached steps.
        /// </summary>
        private readonly ICollimationErrorCalibrationProxy proxy;
        private readonly CalibrationStepMapper stepMapper;
        /// <summary>
        /// Built with one CalibrationStepChangedListener and the proxy's add, remove and remove-all
        /// delegates, so the container decides when the proxy gets registered.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;
        /// <summary>
        /// Null until Steps is first read; after that the same list is returned on every read.
        /// </summary>
        private List<ICalibrationStep> steps;
        /// <summary>
        /// Holds the proxy's step vector in a field alongside the mapped list built from it.
        /// </summary>
        private ICalibrationStepVector stepVector;

        public CollimationErrorCalibrationAdapter(ProxySensor proxySensor, ICollimationErrorCalibrationProxy wrappedObject)
        {
            proxy = wrappedObject;
            stepMapper = new CalibrationStepMapper(proxySensor);
            stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                new CalibrationStepChangedListener(), proxy.addCalibrationStepChangedListener,
                proxy.removeCalibrationStepChangedListener, proxy.removeAllCalibrationStepChangedListener);
        }

        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Only the first read calls proxy.getSteps and maps the steps; later reads skip
                // the proxy entirely, so step changes on the proxy side are not reflected here.
                if (steps == null)
                {
                    steps = new List<ICalibrationStep>();
                    stepVector = proxy.getSteps();
                    ICalibrationStepVector.ICalibrationStepVectorEnumerator stepEnumerator;
                    ICalibrationStepProxy stepProxy;
                    stepEnumerator = stepVector.GetEnumerator();
                    // The finally disposes the enumerator even when MapStep throws partway through
                    // the vector.
                    try
                    {
                        while (stepEnumerator.MoveNext())
                        {
                            stepProxy = stepEnumerator.Current;
                            steps.Add(stepMapper.MapStep(stepProxy));
                        }
                    }
                    finally { if (stepEnumerator != null) stepEnumerator.Dispose();}
                }
                return steps;
            }
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                stepChangedListeners.Add(value);
                // Each subscription hands the step mapper to the shared bridge listener, so raised
                // events carry steps mapped the same way as Steps.
                stepChangedListeners.GetListener().SetStepMapper(stepMapper);
            }

            remove
            {
                stepChangedListeners.Remove(value);
            }
        }

        /// <summary>
        /// Lists no parameter types, which matches CreateParameter rejecting every type.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Throws for every type, with the argument name "type".
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            CalibrationRequirementTypeVector typeVector;
            CalibrationRequirementTypeProxy typeProxy;

            typeVector = proxy.listSupportedCalibrationRequirementTypes();

            // Because the method uses yield return, the proxy call above runs only once
            // enumeration starts, and each new enumeration queries the proxy again.
            using (var typeEnumerator = typeVector.GetEnumerator())
            {
                while (typeEnumerator.MoveNext())
                {
                    typeProxy = typeEnumerator.Current;
                    // Converts each proxy value back to its public key, the reverse of the lookup
                    // in GetCalibrationRequirement.
                    var requirementType = MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(typeProxy);
                    yield return requirementType;
                }
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Public type is mapped to the proxy type, and the returned requirement proxy is
            // converted by the same map.
            var typeProxy = MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type);
            ICalibrationRequirementProxy requirementProxy = proxy.getCalibrationRequirement(typeProxy);
            return MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapProxyToRequirement(requirementProxy);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Converts the caller's parameters into proxy parameters before the call.
            var parameterProxies = MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters);
            // Returns only when the proxy call returns.
            proxy.runCalibrationBlocking(parameterProxies);
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Finishes an asynchronous run by passing its IAsyncResult to AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
