namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// A picture element, given as a Windows bitmap stream.
    /// </summary>
    public interface IDisplayElementBitmap : IDisplayElement
    {
        Point Start { get; set; }

        int MaxBitmapWidth { get; }

        int MaxBitmapHeight { get; }

        System.IO.Stream Bitmap { get; set; }
    }
}
