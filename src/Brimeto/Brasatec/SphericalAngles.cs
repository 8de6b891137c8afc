namespace Brimeto.Brasatec
{
    /// <summary>
    /// A direction given by a horizontal and a vertical angle.
    /// </summary>
    public class SphericalAngles
    {
        public SphericalAngles(double horizontalAngle, double verticalAngle)
        {
            this.HorizontalAngle = horizontalAngle;
            this.VerticalAngle = verticalAngle;
        }

        /// <summary>
        /// Gets the horizontal angle.
        /// </summary>
        public double HorizontalAngle { get; private set; }

        /// <summary>
        /// Gets the vertical angle.
        /// </summary>
        public double VerticalAngle { get; private set; }
    }
}
