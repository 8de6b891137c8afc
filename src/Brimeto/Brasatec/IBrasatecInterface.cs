namespace Brimeto.Brasatec
{
    /// <summary>
    /// Marks an instrument feature that a sensor hands out.
    /// </summary>
    public interface IBrasatecInterface
    {
    }
}
