using System;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class CalibrationTests
    {
        [Fact]
        public void CollimationCalibrationRunsItsStepsAndUpdatesTheCorrections()
        {
            ISensor sensor = Instrument.Connect();
            MeasurementTests.TurnTo(sensor, MeasurementTests.TargetHz, MeasurementTests.TargetV);
            var calibration = sensor.GetInterface<IBrasatecCalibration>();
            // Fails early if the sensor does not offer collimation, before the container is
            // fetched.
            Assert.Contains(CalibrationTypeTotalStation.CollimationError, calibration.ListSupportedCalibrationTypes());
            CalibrationContainer collimation = calibration.GetCalibration(CalibrationTypeTotalStation.CollimationError);
            var stepChanged = new System.Threading.ManualResetEventSlim();
            // The handler only signals. The wait comes after the run, so an event raised during
            // the run is not missed.
            collimation.CalibrationStepChanged += (sender, e) => stepChanged.Set();

            collimation.RunCalibrationBlocking(new ICalibrationParameter[0]);

            Assert.NotEmpty(collimation.Steps);
            var error = sensor.GetInterface<IBrasatecCorrectionValues>().GetError<IOpticalCollimationError>();
            // The error must be nonzero but small: its absolute value must lie between 1e-7 and
            // 1e-4.
            Assert.InRange(Math.Abs(error.HorizontalAngle), 1e-7, 1e-4);
            Assert.True(stepChanged.Wait(5000));
            sensor.Disconnect();
        }

        [Fact]
        public void RequirementsMustBeMetBeforeARun()
        {
            ISensor sensor = Instrument.Connect();
            // A vertical angle of 0.5 lies below the requirement's minimum, which is checked next,
            // so the run must be refused.
            MeasurementTests.TurnTo(sensor, MeasurementTests.TargetHz, 0.5);
            CalibrationContainer collimation = sensor.GetInterface<IBrasatecCalibration>().GetCalibration(CalibrationTypeTotalStation.CollimationError);

            var vertical = (CalibrationRequirementVerticalAngle)collimation.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.VerticalAngle);
            Assert.True(vertical.VerticalAngleMin > 0.5);
            Assert.ThrowsAny<Exception>(() => collimation.RunCalibrationBlocking(new ICalibrationParameter[0]));
            sensor.Disconnect();
        }
    }
}
