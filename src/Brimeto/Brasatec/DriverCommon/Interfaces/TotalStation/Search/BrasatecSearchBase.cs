/*
 * Abstract base of a single-target search in which every member is left to a derived class: the
 * state-change event, the current state, parameter creation, the target check, Search and
 * CancelSearch.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Base of a search feature.
    /// </summary>
    public abstract class BrasatecSearchBase : IBrasatecSearch
    {
        public abstract event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public abstract SearchState SearchState { get; }

        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Takes exactly one parameter per call, unlike the multi-target base, which takes a
        /// sequence.
        /// </summary>
        public abstract void Search(ISearchParameter parameter);

        public abstract void CancelSearch();
    }
}
