/*
 * Defines a fixed set of named InterfaceType values for total-station features, each a static
 * readonly instance built once when the class is first used. The private constructor stops code
 * outside this class from creating more, so these eighteen fields are the whole set this class
 * offers; each one passes its name string to the InterfaceType base.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// The total-station capabilities.
    /// </summary>
    public class InterfaceTypeTotalStation : InterfaceType
    {
        /// <summary>
        /// The fields are typed as the base InterfaceType, so callers see only InterfaceType
        /// values; each string matches its field name, and renaming one without the other makes
        /// them differ.
        /// </summary>
        public static readonly InterfaceType TargetAiming = new InterfaceTypeTotalStation("TargetAiming");

        public static readonly InterfaceType TrackLight = new InterfaceTypeTotalStation("TrackLight");

        public static readonly InterfaceType HorizontalAngleAdjustment = new InterfaceTypeTotalStation("HorizontalAngleAdjustment");

        public static readonly InterfaceType LaserPlummet = new InterfaceTypeTotalStation("LaserPlummet");

        public static readonly InterfaceType Reticle = new InterfaceTypeTotalStation("Reticle");

        public static readonly InterfaceType Target = new InterfaceTypeTotalStation("Target");

        public static readonly InterfaceType IdleAngles = new InterfaceTypeTotalStation("IdleAngles");

        public static readonly InterfaceType Search = new InterfaceTypeTotalStation("Search");

        public static readonly InterfaceType MultiTargetSearch = new InterfaceTypeTotalStation("MultiTargetSearch");

        public static readonly InterfaceType Tracking = new InterfaceTypeTotalStation("Tracking");

        public static readonly InterfaceType Measurement = new InterfaceTypeTotalStation("Measurement");

        public static readonly InterfaceType RadioConfigurationTS = new InterfaceTypeTotalStation("RadioConfigurationTS");

        public static readonly InterfaceType ServoFocus = new InterfaceTypeTotalStation("ServoFocus");

        public static readonly InterfaceType Face = new InterfaceTypeTotalStation("Face");

        public static readonly InterfaceType CorrectionValues = new InterfaceTypeTotalStation("CorrectionValues");

        public static readonly InterfaceType Pressure = new InterfaceTypeTotalStation("Pressure");

        public static readonly InterfaceType PpmCorrectionParameter = new InterfaceTypeTotalStation("PpmCorrectionParameter");

        public static readonly InterfaceType TiltCompensator = new InterfaceTypeTotalStation("TiltCompensator");

        /// <summary>
        /// Private, so the static fields above are the only instances; it does nothing beyond
        /// passing the name to the base constructor.
        /// </summary>
        private InterfaceTypeTotalStation(string name) : base(name)
        {
        }
    }
}
