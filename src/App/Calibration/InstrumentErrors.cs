/*
 * Builds the app's instrument error values from an instrument error handle, with one adapter per
 * kind: collimation, green high power laser collimation and optical collimation. Each constructor
 * views the handle as its kind through GetProxy and passes the horizontal and vertical angles to
 * the base class. The angles are therefore read once at construction, and later changes on the
 * instrument are not seen.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
	/// <summary>
	/// Collimation error.
	/// </summary>
	internal class CollimationErrorAdapter : CollimationErrorBase
	{
		/// <summary>
		/// GetProxy runs twice, once for each angle, so the two angles come from separate reads of
		/// the same handle.
		/// </summary>
		public CollimationErrorAdapter (IInstrumentErrorProxy proxyObject) : base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
		{
		}

		/// <summary>
		/// Gets the I collimation error.
		/// </summary>
		/// <returns>The I collimation error.</returns>
		/// <param name="proxy">Proxy.</param>
		private static ICollimationErrorProxy GetProxy(IInstrumentErrorProxy proxy)
		{
			return IInstrumentErrorProxy.getICollimationError (proxy);
		}
	}

	/// <summary>
	/// Green high power laser collimation error.
	/// </summary>
	internal class GreenHighPowerLaserErrorAdapter : GreenHighPowerLaserCollimationError
	{
		/// <summary>
		/// Same pattern as the collimation adapter, using the green laser view of the handle.
		/// </summary>
		public GreenHighPowerLaserErrorAdapter (IInstrumentErrorProxy proxyObject) : base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
		{
		}

		/// <summary>
		/// Gets the I green high power laser collimation error.
		/// </summary>
		/// <returns>The I green high power laser collimation error.</returns>
		/// <param name="proxy">Proxy.</param>
		private static IGreenHighPowerLaserCollimationErrorProxy GetProxy(IInstrumentErrorProxy proxy)
		{
			return IInstrumentErrorProxy.getGreenHighPowerLaserCollimationError (proxy);
		}
	}

	/// <summary>
	/// Optical collimation error.
	/// </summary>
	internal class OpticalCollimationErrorAdapter : OpticalCollimationError
	{
		public OpticalCollimationErrorAdapter (IInstrumentErrorProxy proxyObject) : base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
		{
		}

		/// <summary>
		/// Gets the I optical collimation error.
		/// </summary>
		/// <returns>The I optical collimation error.</returns>
		/// <param name="proxy">Proxy.</param>
		private static IOpticalCollimationErrorProxy GetProxy(IInstrumentErrorProxy proxy)
		{
			return IInstrumentErrorProxy.getOpticalCollimationError (proxy);
		}
	}
}
