using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class DriverTests
    {
        [Fact]
        public void ConnectsAndHandsOutItsFeatures()
        {
            ISensor sensor = Instrument.Connect();

            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
            Assert.False(string.IsNullOrEmpty(sensor.BrimetoId));
            Assert.True(sensor.IsSupported<IBrasatecServo>());
            Assert.Same(sensor.GetInterface<IBrasatecServo>(), sensor.GetInterface<IBrasatecServo>());

            sensor.Disconnect();
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
        }

        [Fact]
        public void FeaturesNeedAConnection()
        {
            ISensor sensor = Instrument.Connect();
            var measurement = sensor.GetInterface<IBrasatecMeasurement>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => Instrument.CreateSensor().GetInterface<IBrasatecServo>());
            Assert.Throws<NotConnectedException>(() => measurement.ListSupportedMeasurementTypes());
        }
    }
}
