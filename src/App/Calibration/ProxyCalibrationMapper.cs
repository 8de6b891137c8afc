/*
 * Turns the generic calibration data that the driver proxy reports into total-station calibration
 * types and adapter objects. It does this by overriding two hooks of the BrasatecCalibration base
 * class: one maps a type value and the other builds a container. Each hook handles the same six
 * proxy types and passes every other type to the base class. The sensor given to the constructor
 * goes to every adapter that MapCalibration creates.
 */
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
	/// <summary>
	/// The Class for creating calibration instances
	/// </summary>
	internal class ProxyCalibrationMapper : Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration.BrasatecCalibration
	{
		/// <summary>
		/// Store Proxy Sensor  Calibration instance
		/// </summary>
		readonly ProxySensor _proxySensor;

		/// <summary>
		/// Creates an instance of the ProxyCalibrationMapper class
		/// </summary>
		/// <param name="proxySensor"></param>
		/// <param name="wrappedObject"></param>
		public ProxyCalibrationMapper(ProxySensor proxySensor, IBrasatecInterfaceProxy wrappedObject): base(proxySensor, wrappedObject)
		{
			// Kept here because MapCalibration passes this sensor to each adapter it creates, such
			// as the step mappers inside the laser and compensator adapters.
			_proxySensor = proxySensor;
		}

		/// <summary>
		/// Map calibration type proxy to calibration type
		/// </summary>
		/// <param name="calibrationTypeProxy"></param>
		/// <returns></returns>
		protected override CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
		{
			// Both switches list the same six proxy types, so a type added to one should be added
			// to the other, or type and container mapping will disagree.
			switch (calibrationTypeProxy)
			{
				case CalibrationTypeProxy.CalibrationTypeAutolockAutomatic:
					return CalibrationTypeTotalStation.AutolockAutomatic;
				case CalibrationTypeProxy.CalibrationTypeAutolock:
					return CalibrationTypeTotalStation.Autolock;
				case CalibrationTypeProxy.CalibrationTypeCollimationError:
					return CalibrationTypeTotalStation.CollimationError;
				case CalibrationTypeProxy.CalibrationTypeTrunnionAxisError:
					return CalibrationTypeTotalStation.TrunnionAxisError;
				case CalibrationTypeProxy.CalibrationTypeCompensator:
					return CalibrationTypeTotalStation.Compensator;
				case CalibrationTypeProxy.CalibrationTypeGreenHighPowerLaser:
					return CalibrationTypeTotalStation.GreenHighPowerLaser;
				default:
					return base.MapCalibrationType(calibrationTypeProxy);
			}
		}

		/// <summary>
		/// Map the calibration container proxy to calibration container
		/// </summary>
		/// <param name="calibrationContainerProxy"></param>
		/// <returns></returns>
		protected override CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
		{
			// The container's own reported type picks the adapter. The generic container goes
			// through the matching interface's static accessor, and the object it returns is
			// wrapped with the stored sensor. For example, a GreenHighPowerLaser container yields
			// a GreenHighPowerLaserCalibrationAdapter.
			switch (calibrationContainerProxy.getType())
			{
				case CalibrationTypeProxy.CalibrationTypeAutolockAutomatic:
					return new AutolockCalibrator(_proxySensor, IAutolockAutomaticCalibrationProxy.getAutolockAutomaticCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CalibrationTypeAutolock:
					return new AutolockCalibrationBridge(_proxySensor, IAutolockCalibrationProxy.getAutolockCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CalibrationTypeCollimationError:
					return new CollimationErrorCalibrationAdapter(_proxySensor, ICollimationErrorCalibrationProxy.getCollimationErrorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CalibrationTypeTrunnionAxisError:
					return new TrunnionAxisCalibration(_proxySensor, ITrunnionAxisErrorCalibrationProxy.getTrunnionAxisErrorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CalibrationTypeCompensator:
					return new TiltCompensatorCalibrationAdapter(_proxySensor, ITiltCompensatorCalibrationProxy.getTiltCompensatorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CalibrationTypeGreenHighPowerLaser:
					return new GreenHighPowerLaserCalibrationAdapter(_proxySensor, IGreenHighPowerLaserCalibrationProxy.getGreenHighPowerLaserCalibration(calibrationContainerProxy));
				default:
					// Any type not listed above, including types the base class may know, is left
					// to the base mapping.
					return base.MapCalibration(calibrationContainerProxy);
			}
		}
	}
}
