/*
 * Abstract base of a multi-target search that leaves the three events, parameter creation, Search
 * and CancelSearch to a derived class. Its only behaviour is ListSupportedParameterTypes, which
 * passes on whatever the derived class's SupportedTypes yields.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Base of a multi-target search feature.
    /// </summary>
    public abstract class BrasatecMultiTargetSearchBase : IBrasatecMultiTargetSearch
    {
        public abstract event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public abstract event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        public abstract event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        /// <summary>
        /// Gets the parameter types the instrument supports.
        /// </summary>
        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        /// <summary>
        /// Hands out the very sequence that SupportedTypes returns, with no copy made here, so its
        /// contents and how often it is evaluated are decided by the derived class.
        /// </summary>
        public IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            return this.SupportedTypes;
        }

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Takes a sequence of parameters in one call, where the single-target search takes just
        /// one parameter.
        /// </summary>
        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        public abstract void CancelSearch();
    }
}
