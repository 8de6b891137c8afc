/*
 * Exposes the instrument's carrier wave length and refractive index through
 * BrasatecPpmCorrectionParameterBase by forwarding each read to a native proxy taken from the
 * interface proxy. The sensor connection is checked at construction and again on every read.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
internal class PpmCorrectionAdapter : BrasatecPpmCorrectionParameterBase
{
    private readonly TotalStationSensor sensor;
    private readonly IBrasatecPpmCorrectionParameterProxy ppmCorrectionProxy;

    public PpmCorrectionAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
    {
        sensor = totalStationSensor;

        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The proxy is fetched only after the connection check passes, so a disconnected sensor
        // gives NotConnectedException and no proxy is obtained.
        ppmCorrectionProxy = IBrasatecPpmCorrectionParameterProxy.getBrasatecPpmCorrectionParameter(interfaceProxy);
    }

    #region BrasatecPpmCorrectionParameterBase implementation

    public override double CarrierWaveLength
    {
        get
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Each read goes to the device, and the adapter caches no value between calls.
            return ppmCorrectionProxy.getCarrierWaveLength();
        }
    }

    public override double RefractiveIndex
    {
        get
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            return ppmCorrectionProxy.getRefractiveIndex();
        }
    }

    #endregion
}
}
