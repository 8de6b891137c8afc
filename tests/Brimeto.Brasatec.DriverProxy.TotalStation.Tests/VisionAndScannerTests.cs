/*
 * Checks that a connected sensor supports vision and returns a vision object, and that the scanner
 * feature comes back as the same object each time it is requested.
 */
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Vision;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class VisionAndScannerTests
    {
        [Fact]
        public void TheConnectedSensorHandsOutVisionAndScanner()
        {
            ISensor sensor = Instrument.Connect();

            Assert.True(sensor.IsSupported<IBrasatecVision>());
            Assert.NotNull(sensor.GetInterface<IBrasatecVision>());
            Assert.Same(sensor.GetInterface<IBrasatecScanner>(), sensor.GetInterface<IBrasatecScanner>());
            sensor.Disconnect();
        }
    }
}
