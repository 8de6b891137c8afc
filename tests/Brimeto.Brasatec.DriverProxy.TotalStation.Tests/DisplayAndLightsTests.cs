using System.Linq;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.StatusLight;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class DisplayAndLightsTests
    {
        [Fact]
        public void ShowsTextOnTheDisplay()
        {
            ISensor sensor = Instrument.Connect();
            var display = sensor.GetInterface<IBrasatecDisplayBeta>();
            var text = (IDisplayElementText)display.CreateDisplayElement(DisplayElementType.Text);
            text.Text = "Station 1";

            display.UpdateDisplay(new IDisplayElement[] { text });
            display.SetIllumination(true);

            Assert.True(display.GetIllumination());
            Assert.Equal("Station 1", text.Text);
            sensor.Disconnect();
        }

        [Fact]
        public void SetsStatusLightReticleAndLaserPlummet()
        {
            ISensor sensor = Instrument.Connect();
            var lights = sensor.GetInterface<IBrasatecStatusLight>();
            var red = lights.CreateStatusLightConfiguration(StatusLightType.Red);
            red.LightState = StatusLightState.Slow;
            lights.SetStatusLightConfiguration(new[] { red });
            sensor.GetInterface<IBrasatecReticle>().SetReticleBrightness(40);
            sensor.GetInterface<IBrasatecLaserPlummet>().SetBrightness(70);

            Assert.Equal(StatusLightState.Slow, lights.GetStatusLightConfiguration().Single(l => l.LightType == StatusLightType.Red).LightState);
            Assert.Equal(40, sensor.GetInterface<IBrasatecReticle>().GetReticleBrightness());
            Assert.Equal(70, sensor.GetInterface<IBrasatecLaserPlummet>().GetBrightness());
            sensor.Disconnect();
        }

        [Fact]
        public void ConfiguresTheRadioWithinItsRanges()
        {
            ISensor sensor = Instrument.Connect();
            var radio = sensor.GetInterface<IBrasatecRadioConfigurationTS>();
            var configuration = radio.CreateRadioConfiguration(RadioMode.Base);
            configuration.Channel = configuration.ChannelMax;
            radio.SetRadioConfiguration(configuration);

            Assert.Equal(configuration.ChannelMax, radio.GetRadioConfiguration().Channel);
            Assert.ThrowsAny<System.ArgumentException>(() => configuration.Channel = configuration.ChannelMax + 1);
            sensor.Disconnect();
        }
    }
}
