/*
 * Presents a measurement parameter proxy as a speed parameter whose Mode is kept in the base class
 * and mirrored to the proxy's mode view. A nested table translates between the managed measurement
 * modes and the proxy's mode values: key to value when Mode is set, value to key when
 * UpdateFromProxy reads the proxy back. The constructor only stores the proxy, so the base Mode
 * reflects the proxy only after UpdateFromProxy has been called.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using MeasurementMode = Brimeto.Brasatec.Interfaces.TotalStation.Observations.MeasurementMode;

namespace App.Calibration
{
    class SpeedParameter : MeasurementParameterSpeed, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        private IMeasurementParameterProxy _proxyObject;

        public SpeedParameter(IMeasurementParameterProxy objectToBridge)
        {
            ProxyObject = objectToBridge;
        }

        public override Brimeto.Brasatec.Interfaces.TotalStation.Observations.MeasurementMode Mode
        {
            get
            {
                return base.Mode;
            }
            set
            {
                base.Mode = value;
                // The managed mode is translated with MapKeyToValue before it reaches the proxy,
                // and the table has entries for Coarse and Fine only.
                IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).setMode(ModeMapping.Map.MapKeyToValue(value));
            }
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
            // Assigns base.Mode rather than the override, so the mode read from the proxy is not
            // sent back to it.
            base.Mode = ModeMapping.Map.MapValueToKey(IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).getMode());
        }

        private class ModeMapping : MappingTable<ModeMapping, MeasurementMode, MeasurementModeProxy>
        {
            protected override void Fill()
            {
                // Each pair lists the managed mode as key first and the proxy mode as value
                // second, matching the MappingTable type arguments.
                base.Add(MeasurementMode.Coarse, Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.MeasurementModeProxy.MM_Coarse);
                base.Add(MeasurementMode.Fine, Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.MeasurementModeProxy.MM_Fine);
            }
        }
    }
}
