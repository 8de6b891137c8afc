using System;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using CalibrationParameterMap = Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterMap;

namespace App.Calibration{
/// <summary>
/// Calibration of the green high power laser
/// </summary>
	internal class GreenHighPowerLaserCalibrationAdapter : GreenHighPowerLaserCalibration {
		/// <summary>
		/// Mapped steps, built lazily by Steps and then reused for every later read.
		/// </summary>
		private System.Collections.Generic.List<ICalibrationStep> _calibrationSteps;
		private IGreenHighPowerLaserCalibrationProxy _wrappedObject;

		/// <summary>
		/// Stores the calibration step list
		/// </summary>
		private ICalibrationStepVector _calibrationStepList;
		private readonly CalibrationStepMapper _stepMapper;
		/// <summary>
		/// Holds the one shared listener that is attached to the proxy and fans step-change events
		/// out to the subscribed handlers.
		/// </summary>
		private ListenerBridgeContainer< CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerContainer;

		/// <summary>
		/// Creates a GreenHighPowerLaserCalibrationAdapter instance.
		/// </summary>
		/// <param name="proxySensor">The proxy sensor.</param>
		/// <param name="wrappedObject">The wrapped calibration proxy.</param>
		public GreenHighPowerLaserCalibrationAdapter(ProxySensor proxySensor, IGreenHighPowerLaserCalibrationProxy wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_stepMapper = new CalibrationStepMapper(proxySensor);
			// Add, remove and remove-all are passed as delegates so that the container alone
			// controls when the native listener is attached or removed.
			_calibrationStepChangedListenerContainer =
				new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
								new CalibrationStepChangedListener(),
								_wrappedObject.addCalibrationStepChangedListener,
								_wrappedObject.removeCalibrationStepChangedListener,
								_wrappedObject.removeAllCalibrationStepChangedListener);
		}

		/// <summary>
		/// Occurs when a step of an mounted calibration has been changed.
		/// </summary>
		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged  {
			add  {
				_calibrationStepChangedListenerContainer.Add(value);
				// Each subscription resets the step mapper on the shared listener, so handlers
				// receive mapped steps in the event args.
				_calibrationStepChangedListenerContainer.GetListener().SetStepMapper(_stepMapper);
			}

			remove {
				_calibrationStepChangedListenerContainer.Remove(value);
			}
		}

		/// <summary>
		/// Gets a list of all steps for the current mounted calibration.
		/// </summary>
		/// <value>The steps.</value>
		public sealed override System.Collections.Generic.IEnumerable<ICalibrationStep> Steps
		{
			get 
			{
				// Steps are read from the proxy and mapped once only; the cached list is returned
				// after that, so later proxy changes do not show up here.
				if (_calibrationSteps == null)
				{
					_calibrationSteps = new System.Collections.Generic.List<ICalibrationStep>();

					// The proxy vector is stored in a field, keeping it referenced for the
					// adapter's lifetime.
					_calibrationStepList = _wrappedObject.getSteps();
					foreach (var step in _calibrationStepList)
					{
						// Substeps are mapped to TotalStationSubStep, while all other step types
						// go through the base mapper.
						_calibrationSteps.Add(_stepMapper.MapStep(step));
					}
				}

				return _calibrationSteps; 

			}
		}

		/// <summary>
		/// Lists the supported parameter types.
		/// </summary>
		/// <returns>A list of supported calibration parameter types.</returns>
		public override System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType> ListSupportedParameterTypes()
		{
			// No parameter types are supported, so CreateParameter always throws.
			return Enumerable.Empty<CalibrationParameterType>();
		}

		/// <summary>
		/// Creates a new parameter of the specified type.
		/// </summary>
		/// <param name="type">Type of the parameter.</param>
		/// <returns>
		/// An instance of <see cref="Brimeto.Brasatec.Interfaces.Calibration.ICalibrationParameter"/>.
		/// </returns>
		public override ICalibrationParameter CreateParameter(Brimeto.Brasatec.Interfaces.Calibration.CalibrationParameterType type)
		{
				// Always thrown, whatever the type, since no parameter types are supported.
				throw new ArgumentException("Unsupported parameter", "type");
		}

		/// <summary>
		/// Lists the types of supported calibration requirements.
		/// </summary>
		/// <returns>
		/// A enumerable list of supported calibration requirement types.
		/// </returns>
		public override System.Collections.Generic.IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		/// <summary>
		/// Gets the calibration requirement with a specific type.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>
		/// A specific calibration requirement.
		/// </returns>
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// Always thrown, whatever the type, because the list of requirement types is empty.
			throw new ArgumentException("Unsupported CalibrationRequirement", "type");
		}

		/// <summary>
		/// Runs the calibration with the specified parameters in a blocking mode.
		/// </summary>
		/// <param name="parameters">The calibration parameters.</param>
		public override void RunCalibrationBlocking(System.Collections.Generic.IEnumerable<ICalibrationParameter> parameters)
		{
			// Parameters are translated by the shared map, and the call blocks for the whole run.
			_wrappedObject.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
		}

		/// <summary>
		/// Ends an asynchronous calibration run.
		/// </summary>
		/// <param name="asyncResult">The result.</param>
		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// AsyncHelper finishes the asynchronous run and surfaces any exception it raised.
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
