using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Scanner;

namespace Brimeto.Brasatec.DriverProxy.Scanner.Bridge.Features.Scan
{
    /// <summary>
    /// Scanner feature of a proxy sensor; it can only be built while the sensor is connected.
    /// </summary>
    public class BrasatecScanner : IBrasatecScanner
    {
        private readonly ProxySensor _sensor;
        private readonly IBrasatecInterfaceProxy _proxy;

        public BrasatecScanner(ProxySensor sensor, IBrasatecInterfaceProxy proxy)
        {
            _sensor = sensor;

            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxy = proxy;
        }
    }
}
