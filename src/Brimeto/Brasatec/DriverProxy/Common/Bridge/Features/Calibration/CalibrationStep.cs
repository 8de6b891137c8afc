using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// A calibration step standing for a driver step.
    /// </summary>
    public class CalibrationStep : ICalibrationStep, IProxyObjectHolder<ICalibrationStepProxy>
    {
        private readonly ProxySensor _sensor;

        public CalibrationStep(ProxySensor sensor, ICalibrationStepProxy step)
        {
            _sensor = sensor;
            this.ProxyObject = step;
        }

        public ICalibrationStepProxy ProxyObject { get; private set; }

        /// <summary>
        /// Left empty; the step keeps no values of its own.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
