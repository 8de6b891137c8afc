namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// The instrument's scanning feature.
    /// </summary>
    public interface IBrasatecScanner : IBrasatecInterface
    {
    }
}
