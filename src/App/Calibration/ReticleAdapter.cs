/*
 * Exposes the instrument's reticle brightness through BrasatecReticleBase by forwarding to a
 * native reticle proxy. A shared lock serializes the set and get calls made on one adapter.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
internal class ReticleAdapter : BrasatecReticleBase
{
    private readonly TotalStationSensor sensor;
    private readonly IBrasatecReticleProxy reticleProxy;
    private readonly object syncRoot = new object();

    public ReticleAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
    {
        sensor = totalStationSensor;

        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The proxy is obtained only once the connection check passes.
        reticleProxy = IBrasatecReticleProxy.getBrasatecReticle(interfaceProxy);
    }

    #region BrasatecReticleBase implementation

    public override void SetReticleBrightness(int level)
    {
        lock (syncRoot)
        {
            // The range is checked before the connection, so an out-of-range level throws
            // ArgumentOutOfRangeException even while disconnected. Levels 0 and 100 are accepted,
            // while -1 and 101 are rejected.
            if (level < 0)
            {
                throw new ArgumentOutOfRangeException("level", "Level must not be negative.");
            }

            if (100 < level)
            {
                throw new ArgumentOutOfRangeException("level", "Level must not be greater than 100.");
            }

            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            reticleProxy.setReticleBrightness(level);
        }
    }

    public override int GetReticleBrightness()
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // This read runs under the same lock as the setter, so it never overlaps a set on this
            // adapter.
            return reticleProxy.getReticleBrightness();
        }
    }

    #endregion
}
}
