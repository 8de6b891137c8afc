using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Carries the new search state.
    /// </summary>
    public class SearchStateChangedEventArgs : EventArgs
    {
        public SearchStateChangedEventArgs(SearchState searchState)
        {
            this.SearchState = searchState;
        }

        /// <summary>
        /// Gets the search state.
        /// </summary>
        public SearchState SearchState { get; private set; }
    }
}
