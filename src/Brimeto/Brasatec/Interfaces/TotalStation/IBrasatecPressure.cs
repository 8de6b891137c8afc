namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Reads the air pressure at the instrument.
    /// </summary>
    public interface IBrasatecPressure : IBrasatecInterface
    {
        double GetPressure();
    }
}
