/*
 * Adapts a wrapped autolock calibration proxy to the app's calibration interface, translating
 * steps, parameter types and requirement types through mapper objects in both directions. Steps
 * are read from the proxy once, on the first read, and the mapped list is cached. Step-changed
 * events reach subscribers through a listener container wired to the proxy's add, remove and
 * remove-all listener methods. That listener uses the same step mapper as Steps.
 */
namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
    using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
    using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Brasatec.Interfaces.Calibration;

    internal class AutolockCalibrationBridge
        : Brimeto.Brasatec.Interfaces.TotalStation.Calibration.AutolockCalibration
    {
        private readonly IAutolockCalibrationProxy mCalibrationProxy;
        /// <summary>
        /// Stays null until Steps is first read and is then reused, so later changes to the proxy's
        /// steps are not picked up.
        /// </summary>
        private List<ICalibrationStep> mSteps;
        /// <summary>
        /// Holds the proxy vector that the cached step list was built from.
        /// </summary>
        private ICalibrationStepVector mStepProxies;
        private readonly CalibrationStepMapper mStepMap;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
            mCalibrationStepChangedEventBridge;

        public AutolockCalibrationBridge(ProxySensor proxySensor, IAutolockCalibrationProxy wrappedObject)
        {
            mCalibrationProxy = wrappedObject;
            mStepMap = new CalibrationStepMapper(proxySensor);
            // The container is given the proxy's add, remove and remove-all methods so it can
            // register its single listener with the proxy as handlers come and go.
            mCalibrationStepChangedEventBridge =
                new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                    new CalibrationStepChangedListener(), mCalibrationProxy.addCalibrationStepChangedListener,
                    mCalibrationProxy.removeCalibrationStepChangedListener, mCalibrationProxy.removeAllCalibrationStepChangedListener);
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                mCalibrationStepChangedEventBridge.Add(value);
                // The step mapper is set again on every add, so the forwarded events map steps the
                // same way Steps does.
                mCalibrationStepChangedEventBridge.GetListener().SetStepMapper(mStepMap);
            }
            remove
            {
                mCalibrationStepChangedEventBridge.Remove(value);
            }
        }

        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Only the first read calls the proxy and maps each step in order; every later
                // read returns the same list instance.
                if (mSteps == null)
                {
                    mStepProxies = mCalibrationProxy.getSteps();
                    mSteps = new List<ICalibrationStep>();

                    foreach (var stepProxy in mStepProxies)
                    {
                        mSteps.Add(mStepMap.MapStep(stepProxy));
                    }
                }

                return mSteps;
            }
        }

        /// <summary>
        /// As an iterator, this body runs only when enumeration starts, so the proxy is queried
        /// again on each enumeration.
        /// </summary>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            var parameterTypeProxies = mCalibrationProxy.listSupportedCalibrationParameterTypes();

            using (var parameterTypeProxyEnumerator = parameterTypeProxies.GetEnumerator())
            {
                while (parameterTypeProxyEnumerator.MoveNext())
                {
                    yield return CalibrationParameterMap.Map.MapValueToKey(parameterTypeProxyEnumerator.Current);
                }
            }
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Only IgnoreWarning is supported; any other type throws NotSupportedException before
            // the proxy is called.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                return new CalibrationParameterIgnoreWarning(
                    mCalibrationProxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type)));
            }
            else
            {
                throw new NotSupportedException("Calibration parameter type is not supported");
            }
        }

        /// <summary>
        /// Deferred like ListSupportedParameterTypes: each enumeration queries the proxy again and
        /// maps each value back to the interface's enum.
        /// </summary>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            var requirementTypeProxies = mCalibrationProxy.listSupportedCalibrationRequirementTypes();

            using (var requirementTypeProxyEnumerator = requirementTypeProxies.GetEnumerator())
            {
                while (requirementTypeProxyEnumerator.MoveNext())
                {
                    yield return CalibrationRequirementMap.Map.MapValueToKey(requirementTypeProxyEnumerator.Current);
                }
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The interface key is mapped to the proxy's value, and the proxy's result is mapped
            // back to an interface requirement.
            var requirementProxy = mCalibrationProxy.getCalibrationRequirement(
                CalibrationRequirementMap.Map.MapKeyToValue(type));

            return CalibrationRequirementMap.Map.MapProxyToRequirement(requirementProxy);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are converted as one collection, and this call returns only when the
            // proxy's run returns.
            mCalibrationProxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Passes the IAsyncResult unchanged to AsyncHelper.EndMethod, which completes the
            // asynchronous run.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
