using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.StatusLight;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// A status light configuration held as plain values.
    /// </summary>
    public class StatusLightConfiguration : IStatusLightConfiguration
    {
        /// <summary>
        /// Stores every argument as given, with no range or membership checks.
        /// </summary>
        public StatusLightConfiguration(StatusLightType lightType, int brightness, StatusLightState lightState,
            IEnumerable<StatusLightState> supportedLightStates)
        {
            this.LightType = lightType;
            this.Brightness = brightness;
            this.LightState = lightState;
            // Keeps the caller's collection reference, so later changes to that collection show
            // through this property.
            this.SupportedLightStates = supportedLightStates;
        }

        public StatusLightType LightType { get; private set; }

        /// <summary>
        /// Settable after construction, unlike LightType; nothing here bounds the value.
        /// </summary>
        public int Brightness { get; set; }

        /// <summary>
        /// Can be set to a state not in SupportedLightStates, since the class does not check.
        /// </summary>
        public StatusLightState LightState { get; set; }

        public IEnumerable<StatusLightState> SupportedLightStates { get; private set; }
    }
}
