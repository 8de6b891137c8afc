using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The kind of target to search for.
    /// </summary>
    public abstract class SearchParameterTargetMode : ISearchParameter
    {
        private TargetMode targetMode;

        /// <summary>
        /// Sets the first values without going through the overridable setters.
        /// </summary>
        protected SearchParameterTargetMode(TargetMode targetMode)
        {
            this.targetMode = targetMode;
        }

        /// <summary>
        /// Gets or sets the target mode.
        /// </summary>
        public virtual TargetMode TargetMode
        {
            get
            {
                return this.targetMode;
            }

            set
            {
                this.targetMode = value;
            }
        }
    }
}
