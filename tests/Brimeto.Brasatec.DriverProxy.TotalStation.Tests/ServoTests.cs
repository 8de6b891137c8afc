using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Joystick;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class ServoTests
    {
        [Fact]
        public void TurnsWithASpeedFeatureAndReportsTheTurnToState()
        {
            ISensor sensor = Instrument.Connect();
            var servo = sensor.GetInterface<IBrasatecServo>();
            var angles = (TurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
            angles.Angles = new SphericalAngles(2.0, 1.3);
            var speed = (TurnToFeatureSpeed)servo.CreateTurnToFeature(TurnToFeatureType.Speed);
            speed.Speed = speed.MaximumSpeed;
            var finished = new System.Threading.ManualResetEventSlim();
            // Only the change to NotTurning signals, so the turn is awaited through this event for
            // at most 5 seconds.
            servo.TurnToStateChanged += (s, e) => { if (e.TurnToState == TurnToState.NotTurning) finished.Set(); };

            // The speed feature is passed together with the angles in TurnToSettings.
            servo.TurnTo(new TurnToSettings(angles, new ITurnToFeature[] { speed }));

            Assert.True(finished.Wait(5000));
            SphericalAngles idle = sensor.GetInterface<IBrasatecIdleAngles>().GetIdleAngles();
            // The idle angles must match the commanded direction to 6 decimals.
            Assert.Equal(2.0, idle.HorizontalAngle, 6);
            Assert.Equal(1.3, idle.VerticalAngle, 6);
            sensor.Disconnect();
        }

        [Fact]
        public void ChangingFaceMovesTheAnglesToTheOtherFace()
        {
            ISensor sensor = Instrument.Connect();
            // Face 1 at hz 1.0, v 1.4 is the starting point for the face change.
            MeasurementTests.TurnTo(sensor, 1.0, 1.4);
            var face = sensor.GetInterface<IBrasatecFace>();
            Assert.Equal(InstrumentFace.Face1, face.GetFace());

            face.ChangeFace();

            Assert.Equal(InstrumentFace.Face2, face.GetFace());
            SphericalAngles idle = sensor.GetInterface<IBrasatecIdleAngles>().GetIdleAngles();
            // In face 2 the horizontal angle gains π and the vertical angle becomes 2π − v. So 1.0
            // becomes 4.14159 and 1.4 becomes 4.88319.
            Assert.Equal(1.0 + Math.PI, idle.HorizontalAngle, 6);
            Assert.Equal(2 * Math.PI - 1.4, idle.VerticalAngle, 6);
            // Changing face again returns the instrument to face 1 for later tests.
            face.ChangeFace();
            sensor.Disconnect();
        }

        [Fact]
        public void HorizontalAngleOffsetIsAppliedToTheReadings()
        {
            ISensor sensor = Instrument.Connect();
            var adjustment = sensor.GetInterface<IBrasatecHorizontalAngleAdjustment>();
            MeasurementTests.TurnTo(sensor, 1.0, 1.4);

            // The offset adds to the reading: aimed at 1.0, an offset of 0.25 reads 1.25.
            adjustment.SetHorizontalAngleOffset(0.25);

            Assert.Equal(0.25, adjustment.GetHorizontalAngleOffset(), 9);
            Assert.Equal(1.25, sensor.GetInterface<IBrasatecIdleAngles>().GetIdleAngles().HorizontalAngle, 6);
            // Reset to 0 so that later tests read unshifted angles.
            adjustment.SetHorizontalAngleOffset(0.0);
            sensor.Disconnect();
        }

        [Fact]
        public void StreamsIdleAnglesAsTheInstrumentTurnsAndFocuses()
        {
            ISensor sensor = Instrument.Connect();
            var idle = sensor.GetInterface<IBrasatecIdleAngles>();
            var streamed = new System.Threading.ManualResetEventSlim();
            idle.IdleAnglesChanged += (s, e) => streamed.Set();
            idle.StartStreamingIdleAngles();

            // Turning and focusing give the stream something to report. Any single
            // IdleAnglesChanged event is enough to pass.
            MeasurementTests.TurnTo(sensor, 0.5, 1.5);
            sensor.GetInterface<IBrasatecServoFocus>().SetFocusDistance(25.0);

            Assert.True(streamed.Wait(5000));
            idle.StopStreamingIdleAngles();
            // A negative focus distance must be refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => sensor.GetInterface<IBrasatecServoFocus>().SetFocusDistance(-1.0));
            sensor.Disconnect();
        }

        [Fact]
        public void JoystickTurnsInAPresetDirectionUntilStopped()
        {
            ISensor sensor = Instrument.Connect();
            var joystick = sensor.GetInterface<IBrasatecJoystick>();
            var turn = (JoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.PresetDirection);
            turn.Preset = DirectionPreset.Right;
            // Half the maximum speed is within the range the setter checks. Twice the maximum must
            // throw.
            turn.Speed = turn.MaximumSpeed / 2;

            joystick.StartJoystick(turn);
            // The state must be Turning right after StartJoystick and NotTurning after
            // StopJoystick.
            Assert.Equal(TurningState.Turning, joystick.TurningState);
            joystick.StopJoystick();

            Assert.Equal(TurningState.NotTurning, joystick.TurningState);
            Assert.Throws<ArgumentOutOfRangeException>(() => turn.Speed = turn.MaximumSpeed * 2);
            sensor.Disconnect();
        }
    }
}
