/*
 * Gives the reasons that tracking observations are invalid as three independent flags and keeps
 * the observations too. TrackingObservationsEventArgs carries it beside the observations and holds
 * null when they are valid.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Tells why observations made while tracking are invalid; holds the observations.
    /// </summary>
    public class InvalidTrackingObservationsException : Exception
    {
        /// <summary>
        /// Calls the parameterless Exception constructor, so Message is the default text; the flags
        /// are the only reason given, and more than one can be true.
        /// </summary>
        public InvalidTrackingObservationsException(IObservationContainer observations, bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement)
        {
            this.Observations = observations;
            this.IsTiltOutOfRange = isTiltOutOfRange;
            this.IsWrongTargetDistance = isWrongTargetDistance;
            this.IsTargetLostOnMeasurement = isTargetLostOnMeasurement;
        }

        /// <summary>
        /// Gets the invalid observations.
        /// </summary>
        public IObservationContainer Observations { get; private set; }

        public bool IsTiltOutOfRange { get; private set; }

        public bool IsWrongTargetDistance { get; private set; }

        public bool IsTargetLostOnMeasurement { get; private set; }
    }
}
