/*
 * Forwards brightness reads and writes for a plummet laser to a proxy obtained from the interface,
 * and refuses both when the sensor is not connected.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    /// <summary>
    /// Controlling of a laser emitter of a plumb laser.
    /// </summary>
    class LaserPlummetSensor : BrasatecLaserPlummetBase
    {
        private readonly ProxySensor _sensor;
        private readonly IBrasatecLaserPlummetProxy _brasatecLaserPlummet;
        /// <summary>
        /// Unlike the measurement sensor, construction does not check the connection; each call
        /// checks it instead.
        /// </summary>
        public LaserPlummetSensor(ProxySensor sensorProxy, IBrasatecInterfaceProxy brasatecInterface)
        {
            _sensor = sensorProxy;
            _brasatecLaserPlummet = IBrasatecLaserPlummetProxy.getBrasatecLaserPlummet(brasatecInterface);
        }

        public override int GetBrightness()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            return _brasatecLaserPlummet.getBrightness();
        }

        public override void SetBrightness(int brightness)
        {
            if (_sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // The value is passed to the proxy unchanged; no range is checked here.
            _brasatecLaserPlummet.setBrightness(brightness);
        }
    }
}
