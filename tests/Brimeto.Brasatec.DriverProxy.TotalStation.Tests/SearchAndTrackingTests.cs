using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class SearchAndTrackingTests
    {
        /// <summary>
        /// width is the horizontal extent of a window relative to the current direction. The
        /// vertical extent is always the maximum the parameter allows.
        /// </summary>
        private static void Search(ISensor sensor, double width)
        {
            var search = sensor.GetInterface<IBrasatecSearch>();
            var window = (SearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);
            window.HorizontalAngle = width;
            window.VerticalAngle = window.VerticalAngleMaximum;
            search.Search(window);
        }

        [Fact]
        public void SearchFindsTheTargetInItsWindow()
        {
            ISensor sensor = Instrument.Connect();
            // Hz 0 is 0.6435 from the target, inside a window 2.0 wide whether that width is the
            // total or applies to each side.
            MeasurementTests.TurnTo(sensor, 0.0, 1.5);

            Search(sensor, 2.0);

            // The measurement gives the target's range only if the search left the telescope on
            // it.
            var distance = sensor.GetInterface<IBrasatecMeasurement>()
                .Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[0]))
                .Observations.OfType<DistanceObservation>().Single();
            Assert.Equal(120.0094, distance.SlopeDistance, 3);
            sensor.Disconnect();
        }

        [Fact]
        public void SearchOutsideTheWindowFails()
        {
            ISensor sensor = Instrument.Connect();
            // At hz 3.5 the target is about 2.86 away, far outside a 0.2 window.
            MeasurementTests.TurnTo(sensor, 3.5, 1.5);

            Assert.ThrowsAny<System.Exception>(() => Search(sensor, 0.2));
            // After the failed search, the state must be back to NotSearching.
            Assert.Equal(SearchState.NotSearching, sensor.GetInterface<IBrasatecSearch>().SearchState);
            sensor.Disconnect();
        }

        [Fact]
        public void MultiTargetSearchReportsTheTargetsItSees()
        {
            ISensor sensor = Instrument.Connect();
            MeasurementTests.TurnTo(sensor, 0.0, 1.5);
            var search = sensor.GetInterface<IBrasatecMultiTargetSearch>();
            var window = (SearchParameterHorizontalAngle)search.CreateParameter(SearchParameterType.HorizontalAngle);
            window.HorizontalAngle = 2.0;
            // seen is written by the event handler and read only after the wait succeeds.
            IObservationContainer seen = null;
            var reported = new System.Threading.ManualResetEventSlim();
            search.NewSearchObservations += (sender, e) => { seen = e.Observations; reported.Set(); };

            search.Search(new ISearchParameter[] { window });

            // The observations event must arrive within 5 seconds.
            Assert.True(reported.Wait(5000));
            Assert.Equal(120.0094, seen.Observations.OfType<DistanceObservation>().Single().SlopeDistance, 3);
            sensor.Disconnect();
        }

        [Fact]
        public void TracksTheSetTarget()
        {
            ISensor sensor = Instrument.Connect();
            var targets = sensor.GetInterface<IBrasatecTargets>();
            // The created prism target is set, then read back as an IPrismTarget, before
            // searching.
            targets.SetTarget(targets.CreateTarget(TargetType.Prism));
            Assert.IsAssignableFrom<IPrismTarget>(targets.GetCurrentTarget());
            // A width of 2π covers the full horizontal circle, so the target is found wherever the
            // telescope points.
            Search(sensor, 2 * System.Math.PI);

            var tracking = sensor.GetInterface<IBrasatecTracking>();
            tracking.StartTracking();
            // StartTracking must report Started at once, and StopTracking must report NotTracking.
            Assert.Equal(TrackingState.Started, tracking.TrackingState);
            tracking.StopTracking();
            Assert.Equal(TrackingState.NotTracking, tracking.TrackingState);
            sensor.Disconnect();
        }

        [Fact]
        public void SetsTrackLightAndTargetAiming()
        {
            ISensor sensor = Instrument.Connect();
            var trackLight = sensor.GetInterface<IBrasatecTrackLight>();
            trackLight.SetTrackLightState(TrackLightState.TrackLight_On);
            var aiming = sensor.GetInterface<IBrasatecTargetAimingBeta>();
            // The parameter is cast to its specific type to set the follow time. It takes effect
            // only once it is passed to SetTargetAimingParameter.
            var followTime = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(TargetAimingParameterType.LostTargetFollowTime);
            followTime.LostTargetFollowTime = 4.5;

            aiming.SetTargetAimingParameter(followTime);

            Assert.Equal(TrackLightState.TrackLight_On, trackLight.GetTrackLightState());
            var read = (ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime);
            // The follow time read back is compared to 6 decimals.
            Assert.Equal(4.5, read.LostTargetFollowTime, 6);
            sensor.Disconnect();
        }
    }
}
