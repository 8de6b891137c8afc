/*
 * Exposes the instrument's pressure reading through BrasatecPressureBase by forwarding to a native
 * proxy obtained at construction. Construction and every GetPressure call throw
 * NotConnectedException unless the sensor is connected.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
internal class PressureAdapter : BrasatecPressureBase
{
    private readonly TotalStationSensor sensor;
    private readonly IBrasatecPressureProxy pressureProxy;

    public PressureAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
    {
        sensor = totalStationSensor;

        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The proxy is obtained only once the connection check has passed.
        pressureProxy = IBrasatecPressureProxy.getBrasatecPressure(interfaceProxy);
    }

    #region BrasatecPressureBase implementation

    public override double GetPressure()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The value comes straight from the device on each call, and nothing is cached here.
        return pressureProxy.getPressure();
    }

    #endregion
}
}
