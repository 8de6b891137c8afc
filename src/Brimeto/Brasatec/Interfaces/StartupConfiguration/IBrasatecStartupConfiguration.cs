using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StartupConfiguration
{
    /// <summary>
    /// How the instrument behaves when it is powered on.
    /// </summary>
    public interface IBrasatecStartupConfiguration : IBrasatecInterface
    {
        IEnumerable<StartupMode> ListSupportedStartupModes();

        StartupMode GetStartupMode();

        void SetStartupMode(StartupMode startupMode);
    }
}
