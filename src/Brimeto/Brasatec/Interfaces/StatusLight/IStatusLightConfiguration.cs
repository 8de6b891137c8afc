using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    /// <summary>
    /// State and brightness of one status light.
    /// </summary>
    public interface IStatusLightConfiguration
    {
        StatusLightType LightType { get; }

        int Brightness { get; set; }

        StatusLightState LightState { get; set; }

        IEnumerable<StatusLightState> SupportedLightStates { get; }
    }
}
