/*
 * Light modes; SupportedLightStates lists the ones a given light accepts.
 */
namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public enum StatusLightState
    {
        Off,
        On,
        Slow,
        Fast,
        OnIfLocked,
        FastIfLocked,
        OnIfUnLocked
    }
}
