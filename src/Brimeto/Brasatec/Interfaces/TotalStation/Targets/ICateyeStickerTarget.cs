namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A cat's eye sticker.
    /// </summary>
    public interface ICateyeStickerTarget : IPrismWithSizeTarget
    {
    }
}
