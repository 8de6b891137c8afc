namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a condition a calibration needs; each instrument family declares its own in a
    /// derived class.
    /// </summary>
    public class CalibrationRequirementType
    {
        protected CalibrationRequirementType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets the requirement name.
        /// </summary>
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
