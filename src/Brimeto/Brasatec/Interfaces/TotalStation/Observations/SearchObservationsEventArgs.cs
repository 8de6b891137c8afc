using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the observations of targets found by a search.
    /// </summary>
    public class SearchObservationsEventArgs : EventArgs
    {
        public SearchObservationsEventArgs(IObservationContainer observations)
        {
            this.Observations = observations;
        }

        /// <summary>
        /// Gets the observations.
        /// </summary>
        public IObservationContainer Observations { get; private set; }
    }
}
