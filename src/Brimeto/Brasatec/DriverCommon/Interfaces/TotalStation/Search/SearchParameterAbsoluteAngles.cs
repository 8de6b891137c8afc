using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search from a horizontal start angle to a stop angle at a vertical angle.
    /// </summary>
    public abstract class SearchParameterAbsoluteAngles : ISearchParameter
    {
        private double horizontalStartAngle;

        private double horizontalStopAngle;

        private double verticalAngle;

        /// <summary>
        /// Sets the first values without going through the overridable setters.
        /// </summary>
        protected SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
        {
            this.horizontalStartAngle = horizontalStartAngle;
            this.horizontalStopAngle = horizontalStopAngle;
            this.verticalAngle = verticalAngle;
        }

        /// <summary>
        /// Gets or sets the horizontal start angle.
        /// </summary>
        public virtual double HorizontalStartAngle
        {
            get
            {
                return this.horizontalStartAngle;
            }

            set
            {
                this.horizontalStartAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal stop angle.
        /// </summary>
        public virtual double HorizontalStopAngle
        {
            get
            {
                return this.horizontalStopAngle;
            }

            set
            {
                this.horizontalStopAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical angle.
        /// </summary>
        public virtual double VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }

            set
            {
                this.verticalAngle = value;
            }
        }
    }
}
