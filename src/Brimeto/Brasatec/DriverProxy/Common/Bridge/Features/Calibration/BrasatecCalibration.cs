using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Calibration feature of a proxy sensor; a derived class maps the driver's procedures to the
    /// instrument's calibration types and containers.
    /// </summary>
    public abstract class BrasatecCalibration : IBrasatecCalibration
    {
        private readonly ProxySensor _sensor;
        private readonly IBrasatecCalibrationProxy _proxy;

        protected BrasatecCalibration(ProxySensor sensor, IBrasatecInterfaceProxy brasatecInterface)
        {
            _sensor = sensor;

            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxy = IBrasatecCalibrationProxy.getBrasatecCalibration(brasatecInterface);
        }

        public IEnumerable<CalibrationType> ListSupportedCalibrationTypes()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var types = new List<CalibrationType>();
            foreach (CalibrationTypeProxy typeProxy in _proxy.listSupportedCalibrationTypes())
                types.Add(MapCalibrationType(typeProxy));

            return types;
        }

        /// <summary>
        /// Builds the container of the driver procedure whose type maps to the given type.
        /// </summary>
        public CalibrationContainer GetCalibration(CalibrationType type)
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            foreach (CalibrationTypeProxy typeProxy in _proxy.listSupportedCalibrationTypes())
            {
                if (MapCalibrationType(typeProxy) == type)
                    return MapCalibration(_proxy.getCalibration(typeProxy));
            }

            throw new ArgumentException("Unsupported calibration type", "type");
        }

        /// <summary>
        /// No common calibration types are known here; a derived class maps its own.
        /// </summary>
        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            throw new ArgumentOutOfRangeException("calibrationTypeProxy");
        }

        /// <summary>
        /// No common calibration containers are known here; a derived class maps its own.
        /// </summary>
        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            throw new ArgumentOutOfRangeException("calibrationContainerProxy");
        }
    }
}
