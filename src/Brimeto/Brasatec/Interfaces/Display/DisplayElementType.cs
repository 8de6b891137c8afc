namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// Kinds of display element.
    /// </summary>
    public enum DisplayElementType
    {
        Text,
        Bitmap
    }
}
