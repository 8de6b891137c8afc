/*
 * Leaves listing radio modes, building a configuration for a mode, and reading and writing the
 * current configuration to the driver; the base holds no state.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Base of a radio configuration feature.
    /// </summary>
    public abstract class BrasatecRadioConfigurationTSBase : IBrasatecRadioConfigurationTS
    {
        public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

        public abstract IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        public abstract IRadioConfigurationTS GetRadioConfiguration();

        /// <summary>
        /// The base does not check that the configuration's mode is supported.
        /// </summary>
        public abstract void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);
    }
}
