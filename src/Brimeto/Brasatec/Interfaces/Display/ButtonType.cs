/*
 * Names the buttons whose events IButtonListener receives.
 */
namespace Brimeto.Brasatec.Interfaces.Display
{
    public enum ButtonType
    {
        Twist,
        Down,
        Side,
        Up
    }
}
