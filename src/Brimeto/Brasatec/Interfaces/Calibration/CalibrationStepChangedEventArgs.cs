using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Carries the calibration step that has changed.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            this.Step = step;
        }

        /// <summary>
        /// Gets the changed step.
        /// </summary>
        public ICalibrationStep Step { get; private set; }
    }
}
