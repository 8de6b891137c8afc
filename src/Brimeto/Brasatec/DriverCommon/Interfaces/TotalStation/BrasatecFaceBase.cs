/*
 * Leaves listing supported faces, reading the current face and changing face to the driver;
 * ChangeFace takes no target face.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a face feature.
    /// </summary>
    public abstract class BrasatecFaceBase : IBrasatecFace
    {
        public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        public abstract InstrumentFace GetFace();

        public abstract void ChangeFace();
    }
}
