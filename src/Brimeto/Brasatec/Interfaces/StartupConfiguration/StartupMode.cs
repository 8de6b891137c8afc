/*
 * Power-on behaviours that IBrasatecStartupConfiguration can list, read and set.
 */
namespace Brimeto.Brasatec.Interfaces.StartupConfiguration
{
    public enum StartupMode
    {
        PowerOsOffDeviceOff,
        PowerOsOff,
        Default,
        PowerOsOnDeviceOff
    }
}
