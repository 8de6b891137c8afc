/*
 * Runs one session against a total station in a fixed order: the sensor is connected first, then
 * the search and measurement interfaces are fetched from it, and the observations that come back
 * are printed by type.
 */
using System;
using Brimeto.Brasatec.DriverProxy.Common.Android.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Android.Bridge;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Example
{
    /// <summary>
    /// The host's part: hands in its licence, creates the driver and its sensor, connects, searches the
    /// target and measures to it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The body is empty, so IApplicationLicense requires no member that lacks a default.
        /// </summary>
        private class HostLicense : IApplicationLicense
        {
        }

        public static void Main()
        {
            var driver = new TotalStationDriver(new HostLicense());
            ISensor sensor = driver.CreateSensor();
            sensor.Connect();
            Console.WriteLine("Connected to " + sensor.BrimetoId);

            var search = sensor.GetInterface<IBrasatecSearch>();
            // The explicit cast throws InvalidCastException if CreateParameter returns another
            // parameter type.
            var window = (SearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);
            // Setting both angles to their maxima gives the widest window this parameter allows.
            window.HorizontalAngle = window.HorizontalAngleMaximum;
            window.VerticalAngle = window.VerticalAngleMaximum;
            search.Search(window);

            var measurement = sensor.GetInterface<IBrasatecMeasurement>();
            var result = measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[0]));
            foreach (IObservation observation in result.Observations)
            {
                // These are two separate ifs rather than else-if, so each observation is tested
                // against both types.
                if (observation is AngleObservation angles)
                {
                    Console.WriteLine("Hz {0:F5} rad, V {1:F5} rad", angles.Angles.HorizontalAngle, angles.Angles.VerticalAngle);
                }
                if (observation is DistanceObservation distance)
                {
                    Console.WriteLine("Slope distance {0:F4} m", distance.SlopeDistance);
                }
            }
            sensor.Disconnect();
        }
    }
}
