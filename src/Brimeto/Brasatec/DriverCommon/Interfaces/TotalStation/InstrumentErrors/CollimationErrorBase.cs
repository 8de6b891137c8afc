namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// A collimation error: the horizontal and vertical angles, in radians, by which the line of
    /// sight is off.
    /// </summary>
    public abstract class CollimationErrorBase
    {
        protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
        {
            this.HorizontalAngle = horizontalAngle;
            this.VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
