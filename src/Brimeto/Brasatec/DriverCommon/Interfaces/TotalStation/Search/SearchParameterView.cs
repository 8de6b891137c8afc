using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The view to search in.
    /// </summary>
    public abstract class SearchParameterView : ISearchParameter
    {
        private SearchView view;

        /// <summary>
        /// Sets the first values without going through the overridable setters.
        /// </summary>
        protected SearchParameterView(SearchView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        public virtual SearchView View
        {
            get
            {
                return this.view;
            }

            set
            {
                this.view = value;
            }
        }
    }
}
