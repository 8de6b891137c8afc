/*
 * Reads and writes the instrument's horizontal angle offset by forwarding to the driver's
 * adjustment proxy, passing the value through unchanged in both directions.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.DriverProxy.Common;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation;

namespace App.Calibration
{
    class HorizontalAngleAdjustmentAdapter : BrasatecHorizontalAngleAdjustmentBase
    {
        /// <summary>
        /// Typed as the general ProxySensor rather than TotalStationSensor; only its
        /// ConnectionState is read.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        private readonly IBrasatecHorizontalAngleAdjustmentProxy _proxy;

        /// <summary>
        /// Unlike the other adapters, this constructor does not check the connection. The proxy is
        /// obtained whatever the sensor state, and the check happens on each get or set instead.
        /// </summary>
        public HorizontalAngleAdjustmentAdapter(Brimeto.Brasatec.DriverProxy.Common.Bridge.ProxySensor sensor, IBrasatecInterfaceProxy sensorInterface) :
            base()
        {
            _proxySensor = sensor;
            _proxy = IBrasatecHorizontalAngleAdjustmentProxy.getBrasatecHorizontalAngleAdjustment(sensorInterface);
        }

        public override double GetHorizontalAngleOffset()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return _proxy.getHorizontalAngleOffset();
        }

        public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            _proxy.setHorizontalAngleOffset(horizontalAngleOffset);
        }
    }
}
