using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class SensorSettingsTests
    {
        [Fact]
        public void KeepsTheStartupMode()
        {
            ISensor sensor = Instrument.Connect();
            var startup = sensor.GetInterface<IBrasatecStartupConfiguration>();
            Assert.Contains(StartupMode.PowerOsOff, startup.ListSupportedStartupModes());

            startup.SetStartupMode(StartupMode.PowerOsOff);

            Assert.Equal(StartupMode.PowerOsOff, startup.GetStartupMode());
            startup.SetStartupMode(StartupMode.Default);
            sensor.Disconnect();
        }

        [Fact]
        public void ReportsServiceInfos()
        {
            ISensor sensor = Instrument.Connect();

            var infos = sensor.GetInterface<IBrasatecServiceInfo>().GetServiceInfos().ToList();

            // Exactly one runtime info with a non-negative value, and exactly one next service
            // date info, are expected.
            Assert.True(infos.OfType<RuntimeInfo>().Single().Value >= System.TimeSpan.Zero);
            Assert.Single(infos.OfType<NextServiceDateInfo>());
            sensor.Disconnect();
        }

        [Fact]
        public void ReportsTheLinkQuality()
        {
            ISensor sensor = Instrument.Connect();
            var monitor = sensor.GetInterface<IBrasatecCommunicationQualityBeta>();
            // -1 lies outside the expected 0 to 100 range, so an unset value could not pass.
            int quality = -1;
            var reported = new System.Threading.ManualResetEventSlim();
            monitor.LinkQualityChanged += (s, e) => { quality = e.Quality; reported.Set(); };

            // The result is read from LinkQualityChanged rather than from the return of this call.
            monitor.CheckCommunicationQuality(1.0);

            Assert.True(reported.Wait(5000));
            Assert.InRange(quality, 0, 100);
            sensor.Disconnect();
            Assert.Throws<NotConnectedException>(() => monitor.CheckCommunicationQuality(1.0));
        }
    }
}
