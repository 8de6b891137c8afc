namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Identifies an instrument capability; the generic set is declared here and each instrument
    /// family adds its own in a derived class.
    /// </summary>
    public class InterfaceType
    {
        public static readonly InterfaceType StatusLight = new InterfaceType("StatusLight");

        public static readonly InterfaceType CommunicationQuality = new InterfaceType("CommunicationQuality");

        public static readonly InterfaceType Display = new InterfaceType("Display");

        public static readonly InterfaceType StartupConfiguration = new InterfaceType("StartupConfiguration");

        public static readonly InterfaceType Servo = new InterfaceType("Servo");

        public static readonly InterfaceType Tilt = new InterfaceType("Tilt");

        public static readonly InterfaceType Joystick = new InterfaceType("Joystick");

        public static readonly InterfaceType ServiceInfo = new InterfaceType("ServiceInfo");

        public static readonly InterfaceType Calibration = new InterfaceType("Calibration");

        protected InterfaceType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets the capability name.
        /// </summary>
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
