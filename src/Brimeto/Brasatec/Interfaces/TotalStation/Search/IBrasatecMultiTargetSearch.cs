using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for several targets at once.
    /// </summary>
    public interface IBrasatecMultiTargetSearch : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the search state changes.
        /// </summary>
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Raised when targets are found.
        /// </summary>
        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// Raised when the search progresses.
        /// </summary>
        event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        ISearchParameter CreateParameter(SearchParameterType parameterType);

        void Search(IEnumerable<ISearchParameter> parameter);

        void CancelSearch();
    }
}
