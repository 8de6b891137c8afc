/*
 * Gives total-station calibration substeps their own type while all behaviour comes from
 * CalibrationStep, which receives the sensor and native step unchanged.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Bridge
{
    /// <summary>
    /// A substep of a total-station calibration.
    /// </summary>
    public class TotalStationSubStep : CalibrationStep
    {
        public TotalStationSubStep(ProxySensor sensor, ICalibrationStepProxy step) : base(sensor, step)
        {
        }
    }
}
