/*
 * Wraps a measurement parameter proxy as a distance-precision parameter and keeps the standard
 * deviation in the base class and in the proxy in step. The constructor reads the value and its
 * min and max limits from the proxy's distance-precision view for the base constructor, then
 * stores the proxy. Setting StandardDeviation writes to both sides, while UpdateFromProxy copies
 * the proxy's value into the base class only.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    class DistancePrecisionHolder : MeasurementParameterDistancePrecision, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        private IMeasurementParameterProxy _proxyObject;

        /// <summary>
        /// The base constructor runs before ProxyObject is assigned, so the distance-precision view
        /// is fetched from the argument directly, once for each value passed.
        /// </summary>
        public DistancePrecisionHolder(IMeasurementParameterProxy objectToBridge) : base(GetDPProxy(objectToBridge).getStandardDeviation(), GetDPProxy(objectToBridge).getStandardDeviationMinLimit(), GetDPProxy(objectToBridge).getStandardDeviationMaxLimit())
        {
            ProxyObject = objectToBridge;
            UpdateFromProxy();
        }

        public override double StandardDeviation
        {
            get
            {
                return base.StandardDeviation;
            }
            set
            {
                base.StandardDeviation = value;
                GetDPProxy(ProxyObject).setStandardDeviation(value);
            }
        }


        private static IMeasurementParameterDistancePrecisionProxy GetDPProxy(IMeasurementParameterProxy proxy)
        {
            return IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(proxy);
        }

        public IMeasurementParameterProxy ProxyObject
        {
            get
            {
                return _proxyObject;
            }

            private set
            {
                _proxyObject = value;
            }
        }

        /// <summary>
        /// This forces all proxied values to be updated to their respective values found in the corresponding C++ object.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Assigns base.StandardDeviation rather than the override, so a value read from the
            // proxy is not written back to it.
            base.StandardDeviation = GetDPProxy(ProxyObject).getStandardDeviation();
        }
    }
}
