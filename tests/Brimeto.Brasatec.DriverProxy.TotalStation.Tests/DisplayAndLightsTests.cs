using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.Connection;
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

        // An uncompressed 24-bit bitmap of the given size, bottom row first, all black.
        private static System.IO.MemoryStream Bitmap(int width, int height)
        {
            // Each row is padded to a multiple of 4 bytes. For width 16: 16 * 24 = 384 bits, (384
            // + 31) / 32 = 12 words, times 4 gives 48 bytes per row.
            int pitch = (width * 24 + 31) / 32 * 4;
            // 54 bytes of headers come before the pixel rows: a 14-byte file header and a 40-byte
            // info header. The pixel bytes stay zero, so every pixel is black.
            var bytes = new byte[54 + pitch * height];
            bytes[0] = (byte)'B';
            bytes[1] = (byte)'M';
            // Offsets 2, 10, 14, 18, 22, 26 and 28 hold, in turn, the file size, the pixel data
            // offset, the info header size, the width, the height, the plane count and the bits
            // per pixel.
            System.BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 2);
            System.BitConverter.GetBytes(54).CopyTo(bytes, 10);
            System.BitConverter.GetBytes(40).CopyTo(bytes, 14);
            System.BitConverter.GetBytes(width).CopyTo(bytes, 18);
            System.BitConverter.GetBytes(height).CopyTo(bytes, 22);
            System.BitConverter.GetBytes((short)1).CopyTo(bytes, 26);
            System.BitConverter.GetBytes((short)24).CopyTo(bytes, 28);
            return new System.IO.MemoryStream(bytes);
        }

        [Fact]
        public void ShowsABitmapThatFitsTheScreen()
        {
            ISensor sensor = Instrument.Connect();
            var display = sensor.GetInterface<IBrasatecDisplayBeta>();
            var picture = (IDisplayElementBitmap)display.CreateDisplayElement(DisplayElementType.Bitmap);
            // The test expects 16 by 8 pixels to fit the screen. A bitmap one pixel wider than
            // MaxBitmapWidth must be rejected.
            var stream = Bitmap(16, 8);

            picture.Bitmap = stream;
            display.UpdateDisplay(new IDisplayElement[] { picture });

            Assert.Same(stream, picture.Bitmap);
            // The setter itself checks the width, so the oversize bitmap is refused without any
            // UpdateDisplay call.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => picture.Bitmap = Bitmap(picture.MaxBitmapWidth + 1, 8));
            sensor.Disconnect();
        }

        // Presses a key of the stand-in instrument (ButtonTypeProxy value).
        [DllImport("Brimeto.Brasatec.CSWrapped.TotalStation")]
        private static extern void BrasatecStandIn_pressButton(int button);

        /// <summary>
        /// Records the key last pressed down and signals when a key is released. The test waits on
        /// Up and only then reads Down.
        /// </summary>
        private class Keys : IButtonListener
        {
            /// <summary>
            /// Nullable, so null means no key-down has been seen yet.
            /// </summary>
            public ButtonType? Down;
            public readonly System.Threading.ManualResetEventSlim Up = new System.Threading.ManualResetEventSlim();

            public void OnButtonDown(ButtonType type) { Down = type; }

            public void OnButtonLongPressed(ButtonType type) { }

            public void OnButtonUp(ButtonType type) { Up.Set(); }
        }

        [Fact]
        public void AButtonPressedOnTheInstrumentReachesTheHostsListener()
        {
            ISensor sensor = Instrument.Connect();
            var display = sensor.GetInterface<IBrasatecDisplayBeta>();
            var keys = new Keys();
            display.SetButtonListener(keys);

            // The test expects this code to reach the listener as ButtonType.Side.
            BrasatecStandIn_pressButton(4);

            // The release is awaited for at most 5 seconds. Down is checked only after that.
            Assert.True(keys.Up.Wait(5000));
            Assert.Equal(ButtonType.Side, keys.Down);
            display.SetButtonListener(display.DefaultButtonListener);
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
            // lights was fetched while connected. After Disconnect the same object must throw
            // NotConnectedException.
            Assert.Throws<NotConnectedException>(() => lights.GetStatusLightConfiguration());
        }

        [Fact]
        public void ConfiguresTheRadioWithinItsRanges()
        {
            ISensor sensor = Instrument.Connect();
            var radio = sensor.GetInterface<IBrasatecRadioConfigurationTS>();
            var configuration = radio.CreateRadioConfiguration(RadioMode.Base);
            // The channel is set to the highest allowed value. Setting one above it must throw
            // from the setter.
            configuration.Channel = configuration.ChannelMax;
            radio.SetRadioConfiguration(configuration);

            Assert.Equal(configuration.ChannelMax, radio.GetRadioConfiguration().Channel);
            Assert.ThrowsAny<System.ArgumentException>(() => configuration.Channel = configuration.ChannelMax + 1);
            sensor.Disconnect();
        }
    }
}
