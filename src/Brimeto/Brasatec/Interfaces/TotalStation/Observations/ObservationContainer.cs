using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Holds the observations of one measurement.
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            this.Observations = observations;
        }

        /// <summary>
        /// Gets the observations.
        /// </summary>
        public IEnumerable<IObservation> Observations { get; private set; }
    }
}
