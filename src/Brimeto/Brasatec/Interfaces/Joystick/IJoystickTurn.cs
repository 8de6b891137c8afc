namespace Brimeto.Brasatec.Interfaces.Joystick
{
    /// <summary>
    /// A joystick turn; created by <see cref="IBrasatecJoystick.CreateTurn"/>.
    /// </summary>
    public interface IJoystickTurn
    {
    }
}
