using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// A calibration procedure: its steps, parameters and requirements, and how to run it.
    /// </summary>
    public abstract class CalibrationContainer
    {
        /// <summary>
        /// Gets the steps of the procedure.
        /// </summary>
        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        /// <summary>
        /// Occurs when a step of the running procedure changes.
        /// </summary>
        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        /// <summary>
        /// Runs the procedure and returns when it has finished.
        /// </summary>
        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Waits for an asynchronous run to finish and throws its error, if any.
        /// </summary>
        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }
}
