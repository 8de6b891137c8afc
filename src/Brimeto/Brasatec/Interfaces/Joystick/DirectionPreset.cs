/*
 * Nine fixed joystick directions in a three-by-three grid, with Stop at the centre.
 */
namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public enum DirectionPreset
    {
        UpLeft,
        Up,
        UpRight,
        Left,
        Stop,
        Right,
        DownLeft,
        Down,
        DownRight
    }
}
