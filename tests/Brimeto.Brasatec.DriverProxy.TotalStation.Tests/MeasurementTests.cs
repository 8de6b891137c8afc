using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class MeasurementTests
    {
        // The stand-in's target lies at hz = atan2(72, 96), v = acos(1.5 / 120.0094), 120.0094 m away.
        internal const double TargetHz = 0.6435011;
        /// <summary>
        /// The numbers check out: atan2(72, 96) = 0.6435011. Also 120.0094 = sqrt(72² + 96² + 1.5²)
        /// = sqrt(14402.25), and acos(1.5 / 120.0094) = acos(0.0125) = 1.5582979.
        /// </summary>
        internal const double TargetV = 1.5582979;

        internal static void TurnTo(ISensor sensor, double hz, double v)
        {
            var servo = sensor.GetInterface<IBrasatecServo>();
            // CreateTurnToParameter returns the base type, so the Angle kind is cast before its
            // angles are set.
            var parameter = (TurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
            parameter.Angles = new SphericalAngles(hz, v);
            // Callers measure right after this returns, so they depend on the turn being complete
            // by then.
            servo.TurnTo(parameter);
        }

        private static IObservationContainer Measure(ISensor sensor)
        {
            // No measurement parameters are passed, so the defaults of the AnglesAndDistance
            // measurement apply.
            return sensor.GetInterface<IBrasatecMeasurement>()
                .Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[0]));
        }

        [Fact]
        public void MeasuresAnglesAndDistanceToTheAimedTarget()
        {
            ISensor sensor = Instrument.Connect();
            TurnTo(sensor, TargetHz, TargetV);

            var observations = Measure(sensor).Observations.ToList();

            var angles = observations.OfType<AngleObservation>().Single().Angles;
            // The measured angles must match the aimed ones to 4 decimal places.
            Assert.Equal(TargetHz, angles.HorizontalAngle, 4);
            Assert.Equal(TargetV, angles.VerticalAngle, 4);
            // Both values are rounded to 3 decimals, so the range must match to about a
            // millimetre.
            Assert.Equal(120.0094, observations.OfType<DistanceObservation>().Single().SlopeDistance, 3);
            sensor.Disconnect();
        }

        [Fact]
        public void ADistanceNeedsTheTelescopeOnTheTarget()
        {
            ISensor sensor = Instrument.Connect();
            // A horizontal angle 0.5 off points well away from the target.
            TurnTo(sensor, TargetHz + 0.5, TargetV);

            Assert.Throws<InvalidMeasurementException>(() => Measure(sensor));
            sensor.Disconnect();
        }

        [Fact]
        public void TheDistancePrecisionParameterSetsTheReportedPrecision()
        {
            ISensor sensor = Instrument.Connect();
            TurnTo(sensor, TargetHz, TargetV);
            var measurement = sensor.GetInterface<IBrasatecMeasurement>();
            var precision = (MeasurementParameterDistancePrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision);
            // 0.005 must come back as the reported slope distance precision, to 9 decimals.
            precision.StandardDeviation = 0.005;

            var observations = measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[] { precision }));

            Assert.Equal(0.005, observations.Observations.OfType<DistancePrecisionObservation>().Single().SlopeDistancePrecision, 9);
            // Twice the upper limit must be rejected by the setter.
            Assert.ThrowsAny<System.ArgumentException>(() => precision.StandardDeviation = precision.StandardDeviationMaxLimit * 2);
            sensor.Disconnect();
        }

        [Fact]
        public void ReadsPressureAndTheAtmosphericCorrection()
        {
            ISensor sensor = Instrument.Connect();

            // Only broad bounds are checked: pressure between 500 and 1100, a refractive index
            // just above 1, and a positive carrier wavelength.
            Assert.InRange(sensor.GetInterface<IBrasatecPressure>().GetPressure(), 500.0, 1100.0);
            var ppm = sensor.GetInterface<IBrasatecPpmCorrectionParameter>();
            Assert.InRange(ppm.RefractiveIndex, 1.0001, 1.0005);
            Assert.True(ppm.CarrierWaveLength > 0);
            sensor.Disconnect();
        }
    }
}
