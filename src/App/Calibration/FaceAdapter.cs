/*
 * Wraps the driver's face proxy so the app can list the supported instrument faces, read the
 * current face and change it. Values are translated between InstrumentFace and InstrumentFaceProxy
 * through a two-entry mapping table. Construction and each operation require a connected sensor
 * and throw NotConnectedException otherwise. GetFace and ChangeFace share one lock, so a read
 * through this adapter never overlaps a change made through it.
 */
using System.Collections.Generic;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace App.Calibration
{
    class FaceAdapter : BrasatecFaceBase
    {
        private readonly TotalStationSensor _proxySensor;
        private readonly IBrasatecFaceProxy _proxy;
        private readonly object _sync = new object();

        public FaceAdapter(TotalStationSensor sensor, IBrasatecInterfaceProxy sensorInterface) :
            base()
        {
            _proxySensor = sensor;
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            _proxy = IBrasatecFaceProxy.getBrasatecFace(sensorInterface);
        }

        /// <summary>
        /// Maps the two app faces to their driver values; this class only uses it in the
        /// value-to-key direction.
        /// </summary>
        class InstrumentFaceMap : MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy> 
        {
            protected override void Fill()
            {
                this.Add(InstrumentFace.Face1, InstrumentFaceProxy.IF_Face1);
                this.Add(InstrumentFace.Face2, InstrumentFaceProxy.IF_Face2);
            }
        }

        /// <summary>
        /// This method is an iterator, so the connection check and the driver call run only when
        /// enumeration begins, not when the method is called. Each new enumeration queries the
        /// driver again, and none of them takes the lock.
        /// </summary>
        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            var proxyVector = _proxy.listSupportedInstrumentFaces();
            
            foreach (var face in proxyVector)
                yield return InstrumentFaceMap.Map.MapValueToKey(face);

        }

        public override InstrumentFace GetFace()
        {
            lock (_sync)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                return InstrumentFaceMap.Map.MapValueToKey(_proxy.getFace());
            }
        }

        public override void ChangeFace()
        {
            lock (_sync)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                _proxy.changeFace();
            }
        }
    }
}
