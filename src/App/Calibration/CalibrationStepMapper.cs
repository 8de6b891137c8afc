using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Bridge;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace App.Calibration
{
	/// <summary>
	/// A CalibrationStepMapper maps CalibrationStepProxy to ICalibrationStep.
	/// </summary>
	internal class  CalibrationStepMapper : Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration.StepMapper
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CalibrationStepMapper"/> class.
		/// </summary>
		/// <param name="proxySensor">The proxy sensor for calibration steps.</param>
		public CalibrationStepMapper(ProxySensor proxySensor)
		: base(proxySensor)
		{
		}

		/// <summary>
		/// Maps the specified calibration step from proxy to BRASATEC API.
		/// </summary>
		/// <param name="step">The calibration step.</param>
		/// <returns>Mapped calibration step.</returns>
		public override Brimeto.Brasatec.Interfaces.Calibration.ICalibrationStep MapStep(ICalibrationStepProxy step)
		{
			CalibrationStepTypeProxy calibrationStepType = step.getType();
			// Only substeps need a total-station specific step class.
			switch (calibrationStepType)
			{
				case CalibrationStepTypeProxy.CalibrationStepTypeSubstep:
					return new TotalStationSubStep(this.ProxySensor, step);
				default:
					// Every other step type goes through the common mapping, so step types added
					// later are handled by the base class unless a case is added above.
					return base.MapStep(step);
			}
		}
	}
}
