/*
 * Covers the sensor's life cycle. This includes connecting, handing out features, refusing feature
 * use without a connection, and releasing a disconnected sensor even after listeners were attached
 * to its events. GetInterface called twice for the same feature is expected to return the same
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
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

            // A fresh sensor that never connected must refuse to hand out features. A feature
            // fetched before Disconnect must refuse to work after it.
            Assert.Throws<NotConnectedException>(() => Instrument.CreateSensor().GetInterface<IBrasatecServo>());
            Assert.Throws<NotConnectedException>(() => measurement.ListSupportedMeasurementTypes());
        }

        /// <summary>
        /// NoInlining keeps the sensor and its lambdas in this frame. Once the method returns,
        /// nothing on the test's stack still references the sensor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference ListenAndDrop()
        {
            ISensor sensor = Instrument.Connect();
            var tracking = sensor.GetInterface<IBrasatecTracking>();
            tracking.TrackingStateChanged += (s, e) => { };
            tracking.NewTrackingObservations += (s, e) => { };
            sensor.GetInterface<IBrasatecTilt>().TiltChanged += (s, e) => { };
            sensor.GetInterface<IBrasatecIdleAngles>().IdleAnglesChanged += (s, e) => { };
            sensor.GetInterface<IBrasatecMultiTargetSearch>().NewSearchObservations += (s, e) => { };
            sensor.GetInterface<IBrasatecCommunicationQualityBeta>().LinkQualityChanged += (s, e) => { };
            sensor.Disconnect();
            // Only a weak reference leaves the method, so the collector may reclaim the sensor
            // together with its features and handlers.
            return new WeakReference(sensor);
        }

        [Fact]
        public void ADroppedSensorIsReleasedWithTheListenersOfItsEvents()
        {
            WeakReference sensor = ListenAndDrop();
            // Events already queued on the thread pool hold the sensor until they have run.
            for (int i = 0; i < 50 && sensor.IsAlive; i++)
            {
                // Each round collects, runs finalizers and sleeps 20 ms. Up to 50 rounds give
                // queued callbacks about one second to finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Threading.Thread.Sleep(20);
            }
            // If the sensor is still alive after the rounds, something still holds a reference to
            // it.
            Assert.False(sensor.IsAlive);
        }
    }
}
