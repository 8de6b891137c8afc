using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The observations of one measurement.
    /// </summary>
    public interface IObservationContainer
    {
        /// <summary>
        /// Gets the observations.
        /// </summary>
        IEnumerable<IObservation> Observations { get; }
    }
}
