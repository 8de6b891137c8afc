/*
 * Checks the level sensor and its effect on vertical readings. VerticalReading measures angles
 * only and returns the vertical angle. The compensator test compares a reading taken with the
 * compensator off against one taken with it on.
 */
using System.Linq;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class TiltTests
    {
        private static double VerticalReading(ISensor sensor)
        {
            return sensor.GetInterface<IBrasatecMeasurement>()
                .Measure(new MeasurementSettings(MeasurementType.Angles, new IMeasurementParameter[0]))
                .Observations.OfType<AngleObservation>().Single().Angles.VerticalAngle;
        }

        [Fact]
        public void ReadsTheLevel()
        {
            ISensor sensor = Instrument.Connect();

            LevelTilt tilt = sensor.GetInterface<IBrasatecTilt>().GetTilt();

            Assert.Equal(TiltState.TS_Ok, tilt.TiltState);
            Assert.InRange(System.Math.Abs(tilt.Trunnion) + System.Math.Abs(tilt.Sighting), 1e-7, 1e-3);
            sensor.Disconnect();
        }

        [Fact]
        public void TheCompensatorCorrectsTheVerticalReading()
        {
            ISensor sensor = Instrument.Connect();
            MeasurementTests.TurnTo(sensor, 1.0, 1.4);
            var compensator = sensor.GetInterface<IBrasatecTiltCompensator>();
            double sighting = sensor.GetInterface<IBrasatecTilt>().GetTilt().Sighting;

            compensator.DisableCompensator();
            double uncorrected = VerticalReading(sensor);
            // The compensator is switched back on before the assertions, so a failing assertion
            // does not leave it off.
            compensator.EnableCompensator();

            Assert.True(compensator.IsCompensatorEnabled);
            // The uncorrected reading minus the corrected one must equal the sighting tilt to 9
            // decimals.
            Assert.Equal(sighting, uncorrected - VerticalReading(sensor), 9);
            sensor.Disconnect();
        }
    }
}
