using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and changes the instrument face.
    /// </summary>
    public interface IBrasatecFace : IBrasatecInterface
    {
        IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        InstrumentFace GetFace();

        void ChangeFace();
    }
}
