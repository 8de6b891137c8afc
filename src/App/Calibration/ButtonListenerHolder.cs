/*
 * Presents a driver-side button listener proxy as the app's IButtonListener. Each call translates
 * the app ButtonType into its proxy value through ButtonTypeMap and then forwards it. The wrapped
 * proxy is exposed as ProxyObject.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;

namespace App.Calibration
{
    class ButtonListenerHolder : Brimeto.Brasatec.Interfaces.Display.IButtonListener, IProxyObjectHolder<Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy>
    {
        private readonly Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy _proxy;

        public ButtonListenerHolder(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy proxy)
        {
            _proxy = proxy;
        }

        public void OnButtonDown(ButtonType type)
        {
            _proxy.onButtonDown(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonLongPressed(ButtonType type)
        {
            _proxy.onButtonLongPressed(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonUp(ButtonType type)
        {
            _proxy.onButtonUp(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        #region IProxyObjectHolder Members

        public Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy ProxyObject { get { return _proxy; } }

        /// <summary>
        /// There is nothing to refresh here, because the holder keeps no state beyond the proxy
        /// reference.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #endregion
    }
}
