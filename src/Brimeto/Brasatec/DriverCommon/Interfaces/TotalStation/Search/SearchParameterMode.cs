using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The search mode.
    /// </summary>
    public abstract class SearchParameterMode : ISearchParameter
    {
        private SearchMode mode;

        /// <summary>
        /// Sets the first values without going through the overridable setters.
        /// </summary>
        protected SearchParameterMode(SearchMode mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Gets or sets the search mode.
        /// </summary>
        public virtual SearchMode Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }
        }
    }
}
