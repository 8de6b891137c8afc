/*
 * Lists the radio modes, creates a configuration for one of them, reads the current configuration
 * and writes one back. The IRadioConfigurationTS object carries the channel and network id along
 * with their ranges.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Reads and writes the instrument's radio setting.
    /// </summary>
    public interface IBrasatecRadioConfigurationTS : IBrasatecInterface
    {
        IEnumerable<RadioMode> ListSupportedRadioModes();

        IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        IRadioConfigurationTS GetRadioConfiguration();

        void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);
    }
}
