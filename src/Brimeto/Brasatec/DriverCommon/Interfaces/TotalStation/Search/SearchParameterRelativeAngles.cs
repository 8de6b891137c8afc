using System;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search within horizontal and vertical angles relative to the current direction.
    /// </summary>
    public abstract class SearchParameterRelativeAngles : ISearchParameter
    {
        private double horizontalAngle;

        private double verticalAngle;

        protected SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            this.VerticalAngleMinimum = verticalAngleMinimum;
            this.VerticalAngleMaximum = verticalAngleMaximum;
            this.HorizontalAngleMinimum = horizontalAngleMinimum;
            this.HorizontalAngleMaximum = horizontalAngleMaximum;
        }

        public double VerticalAngleMinimum { get; private set; }

        public double VerticalAngleMaximum { get; private set; }

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }

        /// <summary>
        /// Gets or sets the horizontal angle; it must lie within the minimum and maximum.
        /// </summary>
        public virtual double HorizontalAngle
        {
            get
            {
                return this.horizontalAngle;
            }

            set
            {
                if (value < this.HorizontalAngleMinimum || value > this.HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.horizontalAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical angle; it must lie within the minimum and maximum.
        /// </summary>
        public virtual double VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }

            set
            {
                if (value < this.VerticalAngleMinimum || value > this.VerticalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.verticalAngle = value;
            }
        }
    }
}
