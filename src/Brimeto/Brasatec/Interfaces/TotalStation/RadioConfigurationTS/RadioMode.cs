/*
 * Radio modes listed by ListSupportedRadioModes and passed to CreateRadioConfiguration.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS
{
    public enum RadioMode
    {
        Single,
        Base
    }
}
