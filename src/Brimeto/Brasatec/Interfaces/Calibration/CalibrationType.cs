namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a calibration procedure; each instrument family declares its own in a derived
    /// class.
    /// </summary>
    public class CalibrationType
    {
        protected CalibrationType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets the procedure name.
        /// </summary>
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
