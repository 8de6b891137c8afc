using System;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Receives the driver's step changes and queues them, mapped by the step mapper, for the
    /// managed handlers.
    /// </summary>
    public class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private StepMapper _stepMapper;

        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

        public void SetStepMapper(StepMapper stepMapper)
        {
            _stepMapper = stepMapper;
        }

        /// <summary>
        /// Called from the driver; the change is dropped while no queue or mapper is set.
        /// </summary>
        public override void calibrationStepChanged(ICalibrationStepProxy step)
        {
            var queue = EventInvokeQueue;
            var stepMapper = _stepMapper;

            if (queue == null || stepMapper == null)
                return;

            queue.Enqueue(new CalibrationStepChangedEventArgs(stepMapper.MapStep(step)));
        }
    }
}
