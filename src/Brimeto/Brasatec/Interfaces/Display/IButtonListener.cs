namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// Receives the instrument's button events.
    /// </summary>
    public interface IButtonListener
    {
        void OnButtonDown(ButtonType type);

        void OnButtonLongPressed(ButtonType type);

        void OnButtonUp(ButtonType type);
    }
}
