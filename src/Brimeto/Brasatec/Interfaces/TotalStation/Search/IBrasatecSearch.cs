using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for a target.
    /// </summary>
    public interface IBrasatecSearch : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the search state changes.
        /// </summary>
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Gets the search state.
        /// </summary>
        SearchState SearchState { get; }

        IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        ISearchParameter CreateParameter(SearchParameterType parameterType);

        bool IsTargetSupported(ITarget target);

        void Search(ISearchParameter parameter);

        void CancelSearch();
    }
}
