namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// An element shown on the display.
    /// </summary>
    public interface IDisplayElement
    {
        Rectangle Bounds { get; }

        DisplayElementType Type { get; }
    }
}
