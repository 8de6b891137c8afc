/*
 * Abstract search parameter holding one horizontal angle and the inclusive limits it must lie in.
 * The limits are fixed by the constructor, and each assignment through the setter is checked
 * against them before it is stored.
 */
using System;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search around a horizontal angle.
    /// </summary>
    public abstract class SearchParameterHorizontalAngle : ISearchParameter
    {
        /// <summary>
        /// Keeps the default 0 until the setter is first called, because the constructor sets only
        /// the limits.
        /// </summary>
        private double horizontalAngle;

        protected SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            this.HorizontalAngleMinimum = horizontalAngleMinimum;
            this.HorizontalAngleMaximum = horizontalAngleMaximum;
        }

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
                // Both limits are allowed: with limits 0 and 400, the value 400 is stored, while
                // 400.5 throws and the earlier angle is kept.
                if (value < this.HorizontalAngleMinimum || value > this.HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.horizontalAngle = value;
            }
        }
    }
}
