namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// A text element.
    /// </summary>
    public interface IDisplayElementText : IDisplayElement
    {
        Point Start { get; }

        string Text { get; set; }
    }
}
