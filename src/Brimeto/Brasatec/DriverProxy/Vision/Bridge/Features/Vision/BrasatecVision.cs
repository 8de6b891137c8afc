using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Vision;

namespace Brimeto.Brasatec.DriverProxy.Vision.Bridge.Features.Vision
{
    /// <summary>
    /// Vision feature of a proxy sensor; it can only be built while the sensor is connected.
    /// </summary>
    public class BrasatecVision : IBrasatecVision
    {
        private readonly ProxySensor _sensor;
        private readonly IBrasatecInterfaceProxy _proxy;

        public BrasatecVision(ProxySensor sensor, IBrasatecInterfaceProxy proxy)
        {
            _sensor = sensor;

            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxy = proxy;
        }
    }
}
