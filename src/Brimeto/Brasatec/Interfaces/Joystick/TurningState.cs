/*
 * Joystick phases reported by IBrasatecJoystick.TurningState and TurningStateChanged.
 */
namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public enum TurningState
    {
        Starting,
        Turning,
        Stopping,
        NotTurning
    }
}
