namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A reflective foil sticker.
    /// </summary>
    public interface IReflectiveFoilStickerTarget : IPrismWithSizeTarget
    {
    }
}
