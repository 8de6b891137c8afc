using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Maps the driver's calibration steps to calibration steps; a derived class maps the step
    /// types of its instrument.
    /// </summary>
    public class StepMapper
    {
        public StepMapper(ProxySensor proxySensor)
        {
            this.ProxySensor = proxySensor;
        }

        /// <summary>
        /// Gets the sensor the steps belong to.
        /// </summary>
        protected ProxySensor ProxySensor { get; private set; }

        public virtual ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            return new CalibrationStep(this.ProxySensor, step);
        }
    }
}
