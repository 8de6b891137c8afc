/*
 * Leaves listing the supported startup modes and reading and writing the current mode to the
 * driver; the base checks nothing before SetStartupMode.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.StartupConfiguration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Base of a startup configuration feature.
    /// </summary>
    public abstract class BrasatecStartupConfigurationBase : IBrasatecStartupConfiguration
    {
        public abstract IEnumerable<StartupMode> ListSupportedStartupModes();

        public abstract StartupMode GetStartupMode();

        public abstract void SetStartupMode(StartupMode startupMode);
    }
}
