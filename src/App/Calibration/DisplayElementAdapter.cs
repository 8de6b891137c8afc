/*
 * Presents a driver display element proxy as the app's IDisplayElement and keeps the proxy
 * available through ProxyObject.
 */
using System;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;

namespace App.Calibration
{
    internal class DisplayElementAdapter : IDisplayElement, IProxyObjectHolder<IDisplayElementProxy>
    {
        public Rectangle Bounds { get; private set; }
        public DisplayElementType Type { get; private set; }

        #region IProxyObjectHolder<IDisplayElementProxy> Members

        public IDisplayElementProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
        }

        #endregion

        protected internal DisplayElementAdapter(IDisplayElementProxy proxy, DisplayElementType type)
        {
            this.ProxyObject = proxy;
            // Bounds are copied once, at construction; UpdateFromProxy is empty, so later changes
            // on the proxy are not reflected in Bounds.
            var bounds = proxy.getBounds();
            this.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
            this.Type = type;
        }
    }
}
