/*
 * Two faces, returned by GetFace and listed as supported faces.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    public enum InstrumentFace
    {
        Face1,
        Face2
    }
}
