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

namespace App.Calibration
{
	/// <summary>
	/// Calibration of the tilt compensator
	/// </summary>
	internal class TiltCompensatorCalibrationAdapter : CompensatorCalibration
	{
		/// <summary>
		/// Stores instance of ITiltCompensatorCalibrationProxy
		/// </summary>
		private readonly ITiltCompensatorCalibrationProxy _wrappedObject;

		/// <summary>
		/// Maps the proxy calibration steps
		/// </summary>
		private readonly CalibrationStepMapper _stepMapper;

		/// <summary>
		/// The instance of calibration step changed listener container
		/// </summary>
		readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
			_calibrationStepChangedListenerContainer;

		/// <summary>
		/// Reference for Steps
		/// </summary>
		public sealed override System.Collections.Generic.IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// Steps are fetched from the proxy and mapped only on first read; later reads
				// return the same cached list, so steps the proxy adds or changes afterwards are
				// not seen.
				if (_calibrationSteps == null)
				{
					_calibrationSteps = new System.Collections.Generic.List<ICalibrationStep>();

					// The proxy vector is kept in a field alongside the mapped list, so it stays
					// referenced for as long as the adapter lives.
					_calibrationStepList = _wrappedObject.getSteps();
					foreach (var step in _calibrationStepList)
					{
						// Each proxy step goes through the step mapper, so substeps come back as
						// TotalStationSubStep and other step types fall through to the base
						// mapping.
						_calibrationSteps.Add(_stepMapper.MapStep(step));
					}
				}
				return _calibrationSteps;
			}
		}

		private System.Collections.Generic.List<ICalibrationStep> _calibrationSteps;

		/// <summary>
		/// Stores the calibration step list
		/// </summary>
		private ICalibrationStepVector _calibrationStepList;

		/// <summary>
		/// Registers an event handler for the CalibrationStepChanged event.
		/// </summary>
		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				// The container owns the single shared listener that is registered on the proxy;
				// handlers are added to it rather than each getting its own native listener.
				_calibrationStepChangedListenerContainer.Add(value);
				// The step mapper is set again on every subscription so that step-change events
				// reach handlers as mapped steps, not raw proxy steps.
				_calibrationStepChangedListenerContainer.GetListener().SetStepMapper(_stepMapper);
			}
			remove
			{
				_calibrationStepChangedListenerContainer.Remove(value);
			}
		}

		/// <summary>
		/// Creates TiltCompensatorCalibrationAdapter Instance
		/// </summary>
		/// <param name="proxySensor"> ProxySensor instance</param>
		/// <param name="wrappedObject"></param>
		public TiltCompensatorCalibrationAdapter(ProxySensor proxySensor, ITiltCompensatorCalibrationProxy wrappedObject)
		{
			this._wrappedObject = wrappedObject;
			this._stepMapper = new CalibrationStepMapper(proxySensor);

			// The proxy's add, remove and remove-all methods are handed over as delegates, leaving
			// the container to decide when the native listener is attached or detached.
			this._calibrationStepChangedListenerContainer =
				new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
								new CalibrationStepChangedListener(),
								_wrappedObject.addCalibrationStepChangedListener,
								_wrappedObject.removeCalibrationStepChangedListener,
								_wrappedObject.removeAllCalibrationStepChangedListener);
		}

		/// <summary>
		/// Lists CalibrationParameterTypes supported by this CalibrationParameter
		/// </summary>
		/// <returns>IEnumerable of CalibrationParameterType</returns>
		public override System.Collections.Generic.IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			// This calibration takes no parameters, so the list is always empty and
			// CreateParameter below always throws.
			return Enumerable.Empty<CalibrationParameterType>();
		}

		/// <summary>
		/// Method to create CalibrationParameter
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// Thrown for every type, matching the empty list of supported parameter types.
			throw new ArgumentException("Unsupported parameter", "type");
		}

		/// <summary>
		/// Lists CalibrationRequirementType supported by this CalibrationRequirement
		/// </summary>
		/// <returns>IEnumerable of CalibrationRequirementType</returns>
		public override System.Collections.Generic.IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		/// <summary>
		/// Method to get CalibrationRequirement
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// Thrown for every type, since no requirement types are listed as supported.
			throw new ArgumentException("Unsupported CalibrationRequirement", "type");
		}

		/// <summary>
		/// Runs the calibration.
		/// </summary>
		/// <param name="parameters"> list of CalibrationParameters</param>
		public override void RunCalibrationBlocking(System.Collections.Generic.IEnumerable<ICalibrationParameter> parameters)
		{
			// Parameters are converted with the shared parameter map before the call; the call
			// blocks until the proxy returns.
			_wrappedObject.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
		}

		/// <summary>
		/// Ends an asynchronous calibration run.
		/// </summary>
		/// <param name="asyncResult"> result object</param>
		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// Completion and any exception of an asynchronous run are handled by AsyncHelper, so
			// the IAsyncResult passed in has to come from the matching begin call.
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
