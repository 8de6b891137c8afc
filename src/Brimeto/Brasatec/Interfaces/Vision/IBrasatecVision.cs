namespace Brimeto.Brasatec.Interfaces.Vision
{
    /// <summary>
    /// The instrument's camera feature.
    /// </summary>
    public interface IBrasatecVision : IBrasatecInterface
    {
    }
}
