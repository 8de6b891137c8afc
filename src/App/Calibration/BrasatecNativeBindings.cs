using System;

namespace App.Calibration
{
	internal partial class BrasatecNativeBindings
	{
		/// <summary>
		/// These three fields exist so the static constructor runs and each helper's own static
		/// constructor registers its callbacks with the native library before any binding call is
		/// made.
		/// </summary>
		protected static ExceptionCallbacks Exceptions;

		protected static StringMarshaller StringMarshallerInstance;

		private static InvalidObservationCallbacks InvalidObservationCallbacksInstance;

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTiltCompensatorProxy")]
		public static extern void CSharp_delete_IBrasatecTiltCompensatorProxy(global::System.Runtime.InteropServices.HandleRef handle);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_addIdleAnglesChangedListener")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_addIdleAnglesChangedListener(global::System.Runtime.InteropServices.HandleRef handle, global::System.Runtime.InteropServices.HandleRef listener);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_Brimeto360CheckIdModeVector_getitem")]
		public static extern int Brimeto360CheckIdModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_Brimeto360CheckIdModeVector_size")]
		public static extern uint Brimeto360CheckIdModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_BrimetoMultiTrackCheckIdModeVector_getitem")]
		public static extern int BrimetoMultiTrackCheckIdModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_BrimetoMultiTrackCheckIdModeVector_size")]
		public static extern uint BrimetoMultiTrackCheckIdModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ButtonTypeVector_getitem")]
		public static extern int CSharp_ButtonTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ButtonTypeVector_size")]
		public static extern uint CSharp_ButtonTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_CorrectionValueTypeVector_getitem")]
		public static extern int CSharp_CorrectionValueTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_CorrectionValueTypeVector_size")]
		public static extern uint CSharp_CorrectionValueTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementTypeVector_getitem")]
		public static extern int CSharp_DisplayElementTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementTypeVector_size")]
		public static extern uint CSharp_DisplayElementTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_GreenHighPowerLaserStateVector_getitem")]
		public static extern int CSharp_GreenHighPowerLaserStateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_GreenHighPowerLaserStateVector_size")]
		public static extern uint CSharp_GreenHighPowerLaserStateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAngleAccuracyObservationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_IAngleAccuracyObservationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy")]
		public static extern double CSharp_IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAngleAccuracyObservationProxy_getVerticalAngleAccuracy")]
		public static extern double CSharp_IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAngleObservationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_IAngleObservationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAngleObservationProxy_getAngles")]
		public static extern global::System.IntPtr CSharp_IAngleObservationProxy_getAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAnglePrecisionObservationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_IAnglePrecisionObservationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAnglePrecisionObservationProxy_getHorizontalAnglePrecision")]
		public static extern double CSharp_IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAnglePrecisionObservationProxy_getVerticalAnglePrecision")]
		public static extern double CSharp_IAnglePrecisionObservationProxy_getVerticalAnglePrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_IAutolockAutomaticCalibrationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration")]
		public static extern global::System.IntPtr CSharp_IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAutolockCalibrationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_IAutolockCalibrationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IAutolockCalibrationProxy_getAutolockCalibration")]
		public static extern global::System.IntPtr CSharp_IAutolockCalibrationProxy_getAutolockCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxyUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecDisplayBetaProxyUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_clearDisplay")]
		public static extern void CSharp_IBrasatecDisplayBetaProxy_clearDisplay(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_createDisplayElement")]
		public static extern global::System.IntPtr CSharp_IBrasatecDisplayBetaProxy_createDisplayElement(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_getBrasatecDisplayBeta")]
		public static extern global::System.IntPtr CSharp_IBrasatecDisplayBetaProxy_getBrasatecDisplayBeta(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_getDefaultButtonListener")]
		public static extern global::System.IntPtr CSharp_IBrasatecDisplayBetaProxy_getDefaultButtonListener(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_getIllumination")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecDisplayBetaProxy_getIllumination(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_isSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecDisplayBetaProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_listSupportedElementTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecDisplayBetaProxy_listSupportedElementTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_setButtonListener")]
		public static extern void CSharp_IBrasatecDisplayBetaProxy_setButtonListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_setIllumination")]
		public static extern void CSharp_IBrasatecDisplayBetaProxy_setIllumination(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecDisplayBetaProxy_updateDisplay")]
		public static extern void CSharp_IBrasatecDisplayBetaProxy_updateDisplay(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxyUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecFaceProxyUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxy_changeFace")]
		public static extern void CSharp_IBrasatecFaceProxy_changeFace(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxy_getBrasatecFace")]
		public static extern global::System.IntPtr CSharp_IBrasatecFaceProxy_getBrasatecFace(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxy_getFace")]
		public static extern int CSharp_IBrasatecFaceProxy_getFace(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxy_isInstrumentFaceSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecFaceProxy_isInstrumentFaceSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecFaceProxy_listSupportedInstrumentFaces")]
		public static extern global::System.IntPtr CSharp_IBrasatecFaceProxy_listSupportedInstrumentFaces(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecHorizontalAngleAdjustmentProxyUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecHorizontalAngleAdjustmentProxyUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getBrasatecHorizontalAngleAdjustment")]
		public static extern global::System.IntPtr CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getBrasatecHorizontalAngleAdjustment(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset")]
		public static extern double CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset")]
		public static extern void CSharp_IBrasatecHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecIdleAnglesProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_addStreamingStateChangedListener")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_getIdleAngles")]
		public static extern global::System.IntPtr CSharp_IBrasatecIdleAnglesProxy_getIdleAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_getStreamingState")]
		public static extern int CSharp_IBrasatecIdleAnglesProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_removeIdleAnglesChangedListener")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_removeIdleAnglesChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_removeStreamingStateChangedListener")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_startStreamingIdleAngles")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_startStreamingIdleAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecIdleAnglesProxy_stopStreamingIdleAngles")]
		public static extern void CSharp_IBrasatecIdleAnglesProxy_stopStreamingIdleAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecJoystickProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_addTurningStateChangedListener")]
		public static extern void CSharp_IBrasatecJoystickProxy_addTurningStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_createTurn")]
		public static extern global::System.IntPtr CSharp_IBrasatecJoystickProxy_createTurn(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_getTurningState")]
		public static extern int CSharp_IBrasatecJoystickProxy_getTurningState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_isTurnTypeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecJoystickProxy_isTurnTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_listSupportedTurnTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecJoystickProxy_listSupportedTurnTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_removeTurningStateChangedListener")]
		public static extern void CSharp_IBrasatecJoystickProxy_removeTurningStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_startJoystick")]
		public static extern void CSharp_IBrasatecJoystickProxy_startJoystick(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecJoystickProxy_stopJoystick")]
		public static extern void CSharp_IBrasatecJoystickProxy_stopJoystick(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecLaserPlummetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecLaserPlummetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecLaserPlummetProxy_getBrightness")]
		public static extern int CSharp_IBrasatecLaserPlummetProxy_getBrightness(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecLaserPlummetProxy_setBrightness")]
		public static extern void CSharp_IBrasatecLaserPlummetProxy_setBrightness(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_addMeasurementStateChangedListener")]
		public static extern void CSharp_IBrasatecMeasurementProxy_addMeasurementStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_cancelMeasure")]
		public static extern void CSharp_IBrasatecMeasurementProxy_cancelMeasure(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_createMeasurementParameter")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_createMeasurementParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_getBrasatecMeasurement")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_getBrasatecMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_getLastMeasurementData")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_getLastMeasurementData(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_getMeasurementState")]
		public static extern int CSharp_IBrasatecMeasurementProxy_getMeasurementState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_isMeasurementParameterSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecMeasurementProxy_isMeasurementParameterSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_isMeasurementTypeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecMeasurementProxy_isMeasurementTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementParameterTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_measure")]
		public static extern global::System.IntPtr CSharp_IBrasatecMeasurementProxy_measure(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMeasurementProxy_removeMeasurementStateChangedListener")]
		public static extern void CSharp_IBrasatecMeasurementProxy_removeMeasurementStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecMultiTargetSearchProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_addSearchObservationsListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_addSearchObservationsListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_addSearchProgressListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_addSearchProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_addSearchStateChangedListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_addSearchStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_cancelSearch")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_cancelSearch(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_createParameter")]
		public static extern global::System.IntPtr CSharp_IBrasatecMultiTargetSearchProxy_createParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_getBrasatecMultiTargetSearch")]
		public static extern global::System.IntPtr CSharp_IBrasatecMultiTargetSearchProxy_getBrasatecMultiTargetSearch(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_getSearchState")]
		public static extern int CSharp_IBrasatecMultiTargetSearchProxy_getSearchState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_isSearchParameterSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecMultiTargetSearchProxy_isSearchParameterSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_listSupportedSearchParameterTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecMultiTargetSearchProxy_listSupportedSearchParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_removeSearchObservationsListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchObservationsListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_removeSearchProgressListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_removeSearchStateChangedListener")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecMultiTargetSearchProxy_search")]
		public static extern void CSharp_IBrasatecMultiTargetSearchProxy_search(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPpmCorrectionParameterProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecPpmCorrectionParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPpmCorrectionParameterProxy_getBrasatecPpmCorrectionParameter")]
		public static extern global::System.IntPtr CSharp_IBrasatecPpmCorrectionParameterProxy_getBrasatecPpmCorrectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPpmCorrectionParameterProxy_getCarrierWaveLength")]
		public static extern double CSharp_IBrasatecPpmCorrectionParameterProxy_getCarrierWaveLength(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPpmCorrectionParameterProxy_getRefractiveIndex")]
		public static extern double CSharp_IBrasatecPpmCorrectionParameterProxy_getRefractiveIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPressureProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecPressureProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPressureProxy_getBrasatecPressure")]
		public static extern global::System.IntPtr CSharp_IBrasatecPressureProxy_getBrasatecPressure(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecPressureProxy_getPressure")]
		public static extern double CSharp_IBrasatecPressureProxy_getPressure(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecRadioConfigurationTSProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_createRadioConfiguration")]
		public static extern global::System.IntPtr CSharp_IBrasatecRadioConfigurationTSProxy_createRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_getBrasatecRadioConfiguration")]
		public static extern global::System.IntPtr CSharp_IBrasatecRadioConfigurationTSProxy_getBrasatecRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_getRadioConfiguration")]
		public static extern global::System.IntPtr CSharp_IBrasatecRadioConfigurationTSProxy_getRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_isSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecRadioConfigurationTSProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_listSupportedRadioModes")]
		public static extern global::System.IntPtr CSharp_IBrasatecRadioConfigurationTSProxy_listSupportedRadioModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecRadioConfigurationTSProxy_setRadioConfiguration")]
		public static extern void CSharp_IBrasatecRadioConfigurationTSProxy_setRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecReticleProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecReticleProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecReticleProxy_getBrasatecReticle")]
		public static extern global::System.IntPtr CSharp_IBrasatecReticleProxy_getBrasatecReticle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecReticleProxy_getReticleBrightness")]
		public static extern int CSharp_IBrasatecReticleProxy_getReticleBrightness(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecReticleProxy_setReticleBrightness")]
		public static extern void CSharp_IBrasatecReticleProxy_setReticleBrightness(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecSearchProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_addSearchStateChangedListener")]
		public static extern void CSharp_IBrasatecSearchProxy_addSearchStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_cancelSearch")]
		public static extern void CSharp_IBrasatecSearchProxy_cancelSearch(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_createParameter")]
		public static extern global::System.IntPtr CSharp_IBrasatecSearchProxy_createParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_getBrasatecSearch")]
		public static extern global::System.IntPtr CSharp_IBrasatecSearchProxy_getBrasatecSearch(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_getSearchState")]
		public static extern int CSharp_IBrasatecSearchProxy_getSearchState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_isParameterSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecSearchProxy_isParameterSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_isTargetSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecSearchProxy_isTargetSupported(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_listSupportedParameterTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecSearchProxy_listSupportedParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_removeSearchStateChangedListener")]
		public static extern void CSharp_IBrasatecSearchProxy_removeSearchStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecSearchProxy_search")]
		public static extern void CSharp_IBrasatecSearchProxy_search(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServiceInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecServiceInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServiceInfoProxy_getBrasatecServiceInfo")]
		public static extern global::System.IntPtr CSharp_IBrasatecServiceInfoProxy_getBrasatecServiceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServiceInfoProxy_getInfo")]
		public static extern global::System.IntPtr CSharp_IBrasatecServiceInfoProxy_getInfo(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoFocusProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoFocusProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoFocusProxy_SetFocusDistance")]
		public static extern void CSharp_IBrasatecServoFocusProxy_SetFocusDistance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoFocusProxy_getBrasatecServoFocus")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoFocusProxy_getBrasatecServoFocus(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_addTurnToStateChangedListener")]
		public static extern void CSharp_IBrasatecServoProxy_addTurnToStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_cancelTurnTo")]
		public static extern void CSharp_IBrasatecServoProxy_cancelTurnTo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_createTurnToFeature")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_createTurnToFeature(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_createTurnToParameter")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_createTurnToParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_getBrasatecServo")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_getBrasatecServo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_getTurnToState")]
		public static extern int CSharp_IBrasatecServoProxy_getTurnToState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_isTurnToFeatureSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecServoProxy_isTurnToFeatureSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_isTurnToParameterSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecServoProxy_isTurnToParameterSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_listSupportedTurnToFeatureTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_listSupportedTurnToFeatureTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_listSupportedTurnToParameterTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecServoProxy_listSupportedTurnToParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_removeTurnToStateChangedListener")]
		public static extern void CSharp_IBrasatecServoProxy_removeTurnToStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_turnTo__SWIG_0")]
		public static extern void CSharp_IBrasatecServoProxy_turnTo__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecServoProxy_turnTo__SWIG_1")]
		public static extern void CSharp_IBrasatecServoProxy_turnTo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrasatecStatusLightProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_createStatusLightConfiguration")]
		public static extern global::System.IntPtr CSharp_IBrasatecStatusLightProxy_createStatusLightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_getBrasatecStatusLight")]
		public static extern global::System.IntPtr CSharp_IBrasatecStatusLightProxy_getBrasatecStatusLight(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_getStatusLightConfiguration")]
		public static extern global::System.IntPtr CSharp_IBrasatecStatusLightProxy_getStatusLightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_isSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrasatecStatusLightProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_listSupportedStatusLightTypes")]
		public static extern global::System.IntPtr CSharp_IBrasatecStatusLightProxy_listSupportedStatusLightTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStatusLightProxy_setStatusLightConfiguration")]
		public static extern void CSharp_IBrasatecStatusLightProxy_setStatusLightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IBrimetoMultiTrackTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackTargetProxy_getCheckIdMode")]
		public static extern int CSharp_IBrimetoMultiTrackTargetProxy_getCheckIdMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes")]
		public static extern global::System.IntPtr CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackTargetProxy_setCheckIdMode")]
		public static extern void CSharp_IBrimetoMultiTrackTargetProxy_setCheckIdMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationContainerProxy_getTiltCompensatorCalibration")]
		public static extern global::System.IntPtr CSharp_ICalibrationContainerProxy_getTiltCompensatorCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICateye360DegreeTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ICateye360DegreeTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICateyeStickerTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ICateyeStickerTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ICollimationErrorCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_getCollimationErrorCalibration")]
		public static extern global::System.IntPtr CSharp_ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICollimationErrorProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ICollimationErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICollimationErrorProxy_getHorizontalAngle")]
		public static extern double CSharp_ICollimationErrorProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICollimationErrorProxy_getVerticalAngle")]
		public static extern double CSharp_ICollimationErrorProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDirectReflexAdvancedTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax")]
		public static extern double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit")]
		public static extern double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin")]
		public static extern double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit")]
		public static extern double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax")]
		public static extern void CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin")]
		public static extern void CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal")]
		public static extern void CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset")]
		public static extern double CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDirectReflexTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexTargetProxy_getLaserPointerActive")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IDirectReflexTargetProxy_getLaserPointerActive(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDirectReflexTargetProxy_setLaserPointerActive")]
		public static extern void CSharp_IDirectReflexTargetProxy_setLaserPointerActive(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDisplayElementBitmapProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight")]
		public static extern int CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth")]
		public static extern int CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_getStartPoint")]
		public static extern global::System.IntPtr CSharp_IDisplayElementBitmapProxy_getStartPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_getStreamLength")]
		public static extern int CSharp_IDisplayElementBitmapProxy_getStreamLength(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_setStartPoint")]
		public static extern void CSharp_IDisplayElementBitmapProxy_setStartPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementProxy_getBounds")]
		public static extern global::System.IntPtr CSharp_IDisplayElementProxy_getBounds(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementProxy_getDisplayElementBitmap")]
		public static extern global::System.IntPtr CSharp_IDisplayElementProxy_getDisplayElementBitmap(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementProxy_getDisplayElementText")]
		public static extern global::System.IntPtr CSharp_IDisplayElementProxy_getDisplayElementText(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementProxy_getDisplayElementType")]
		public static extern int CSharp_IDisplayElementProxy_getDisplayElementType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementTextProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDisplayElementTextProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementTextProxy_getStartPoint")]
		public static extern global::System.IntPtr CSharp_IDisplayElementTextProxy_getStartPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementTextProxy_getText")]
		public static extern string CSharp_IDisplayElementTextProxy_getText(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementTextProxy_setStartPoint")]
		public static extern void CSharp_IDisplayElementTextProxy_setStartPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementTextProxy_setText")]
		public static extern void CSharp_IDisplayElementTextProxy_setText(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistanceAccuracyObservationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDistanceAccuracyObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy")]
		public static extern double CSharp_IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistanceObservationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDistanceObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistanceObservationProxy_getSlopeDistance")]
		public static extern double CSharp_IDistanceObservationProxy_getSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistancePrecisionObservationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IDistancePrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision")]
		public static extern double CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration")]
		public static extern global::System.IntPtr CSharp_IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IGreenHighPowerLaserTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getDistance")]
		public static extern double CSharp_IGreenHighPowerLaserTargetProxy_getDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getLaserMode")]
		public static extern int CSharp_IGreenHighPowerLaserTargetProxy_getLaserMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getState")]
		public static extern int CSharp_IGreenHighPowerLaserTargetProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_setDistance")]
		public static extern void CSharp_IGreenHighPowerLaserTargetProxy_setDistance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode")]
		public static extern void CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IIdleAnglesChangedListenerProxy_director_connect")]
		public static extern void CSharp_IIdleAnglesChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IIdleAnglesChangedListenerProxy.IdleAnglesChangedCallback jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IIdleAnglesChangedListenerProxy_onIdleAnglesChanged")]
		public static extern void CSharp_IIdleAnglesChangedListenerProxy_onIdleAnglesChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getICollimationError")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getICollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getOpticalCollimationError")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getOpticalCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getTiltOffset")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getTiltOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getTrackerCollimationError")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getTrackerCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IInstrumentErrorProxy_getTrunnionAxisError")]
		public static extern global::System.IntPtr CSharp_IInstrumentErrorProxy_getTrunnionAxisError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IJoystickTurnPresetDirectionProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_getDirectionPreset")]
		public static extern int CSharp_IJoystickTurnPresetDirectionProxy_getDirectionPreset(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_getMaximumSpeed")]
		public static extern double CSharp_IJoystickTurnPresetDirectionProxy_getMaximumSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_getSpeed")]
		public static extern double CSharp_IJoystickTurnPresetDirectionProxy_getSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_setDirectionPreset")]
		public static extern void CSharp_IJoystickTurnPresetDirectionProxy_setDirectionPreset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnPresetDirectionProxy_setSpeed")]
		public static extern void CSharp_IJoystickTurnPresetDirectionProxy_setSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterModeProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IMeasurementParameterModeProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterModeProxy_getMode")]
		public static extern int CSharp_IMeasurementParameterModeProxy_getMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterModeProxy_isMeasurementModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IMeasurementParameterModeProxy_isMeasurementModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterModeProxy_listSupportedMeasurementModes")]
		public static extern global::System.IntPtr CSharp_IMeasurementParameterModeProxy_listSupportedMeasurementModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterModeProxy_setMode")]
		public static extern void CSharp_IMeasurementParameterModeProxy_setMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision")]
		public static extern global::System.IntPtr CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterProxy_getMeasurementParameterMode")]
		public static extern global::System.IntPtr CSharp_IMeasurementParameterProxy_getMeasurementParameterMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterProxy_getMeasurementParameterType")]
		public static extern int CSharp_IMeasurementParameterProxy_getMeasurementParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementStateChangedListenerProxy_director_connect")]
		public static extern void CSharp_IMeasurementStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IMeasurementStateChangedListenerProxy.StateChangedNativeCallback jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementStateChangedListenerProxy_measurementStateChanged")]
		public static extern void CSharp_IMeasurementStateChangedListenerProxy_measurementStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_INextServiceDateInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_INextServiceDateInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismAdvancedTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_getState")]
		public static extern int CSharp_IPrismAdvancedTargetProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_getWorkingMode")]
		public static extern int CSharp_IPrismAdvancedTargetProxy_getWorkingMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_isWorkingModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IPrismAdvancedTargetProxy_isWorkingModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_listSupportedWorkingModes")]
		public static extern global::System.IntPtr CSharp_IPrismAdvancedTargetProxy_listSupportedWorkingModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismAdvancedTargetProxy_setWorkingMode")]
		public static extern void CSharp_IPrismAdvancedTargetProxy_setWorkingMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismFinelockLongRangeTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismFinelockLongRangeTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismFinelockTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismFinelockTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismIdTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismIdTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismIdTargetProxy_getTargetId")]
		public static extern int CSharp_IPrismIdTargetProxy_getTargetId(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismIdTargetProxy_isTargetIdSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IPrismIdTargetProxy_isTargetIdSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismIdTargetProxy_listSupportedTargetIds")]
		public static extern global::System.IntPtr CSharp_IPrismIdTargetProxy_listSupportedTargetIds(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismIdTargetProxy_setTargetId")]
		public static extern void CSharp_IPrismIdTargetProxy_setTargetId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismLongRangeTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismLongRangeTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismWithSizeTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IPrismWithSizeTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismWithSizeTargetProxy_getTargetSize")]
		public static extern double CSharp_IPrismWithSizeTargetProxy_getTargetSize(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrismWithSizeTargetProxy_setTargetSize")]
		public static extern void CSharp_IPrismWithSizeTargetProxy_setTargetSize(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetChannel")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetChannelMax")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetChannelMax(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetChannelMin")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetChannelMin(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetNetworkId")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetNetworkIdMax")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetNetworkIdMax(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetNetworkIdMin")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetNetworkIdMin(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_GetRadioMode")]
		public static extern int CSharp_IRadioConfigurationTSProxy_GetRadioMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_SetChannel")]
		public static extern void CSharp_IRadioConfigurationTSProxy_SetChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRadioConfigurationTSProxy_SetNetworkId")]
		public static extern void CSharp_IRadioConfigurationTSProxy_SetNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IReflectiveFoilStickerTargetProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IReflectiveFoilStickerTargetProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRuntimeInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IRuntimeInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IRuntimeLeftInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_IRuntimeLeftInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchObservationsListenerProxy_director_connect")]
		public static extern void CSharp_ISearchObservationsListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchObservationsListenerProxy.SwigDelegateISearchObservationsListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchObservationsListenerProxy_observationSearch")]
		public static extern void CSharp_ISearchObservationsListenerProxy_observationSearch(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterAbsoluteAnglesProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle")]
		public static extern double CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle")]
		public static extern double CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getVerticalAngle")]
		public static extern double CSharp_ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle")]
		public static extern void CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle")]
		public static extern void CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle")]
		public static extern void CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterHorizontalAngleProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngle")]
		public static extern double CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum")]
		public static extern double CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum")]
		public static extern double CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle")]
		public static extern void CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterModeProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterModeProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterModeProxy_getSearchMode")]
		public static extern int CSharp_ISearchParameterModeProxy_getSearchMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterModeProxy_setSearchMode")]
		public static extern void CSharp_ISearchParameterModeProxy_setSearchMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterAbsoluteAngles")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterAbsoluteAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterHorizontalAngle")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterMode")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterRelativeAngles")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterRelativeAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterTargetMode")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterTargetMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterType")]
		public static extern int CSharp_ISearchParameterProxy_getSearchParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterView")]
		public static extern global::System.IntPtr CSharp_ISearchParameterProxy_getSearchParameterView(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterRelativeAnglesProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngle")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngle")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum")]
		public static extern double CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle")]
		public static extern void CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle")]
		public static extern void CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterTargetModeProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterTargetModeProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterTargetModeProxy_getTargetMode")]
		public static extern int CSharp_ISearchParameterTargetModeProxy_getTargetMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterTargetModeProxy_setTargetMode")]
		public static extern void CSharp_ISearchParameterTargetModeProxy_setTargetMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterViewProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ISearchParameterViewProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterViewProxy_getSearchView")]
		public static extern int CSharp_ISearchParameterViewProxy_getSearchView(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchParameterViewProxy_setSearchView")]
		public static extern void CSharp_ISearchParameterViewProxy_setSearchView(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchProgressListenerProxy_director_connect")]
		public static extern void CSharp_ISearchProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchProgressListenerProxy.SwigDelegateISearchProgressListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchProgressListenerProxy_searchProgressChanged")]
		public static extern void CSharp_ISearchProgressListenerProxy_searchProgressChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchStateChangedListenerProxy_director_connect")]
		public static extern void CSharp_ISearchStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchStateChangedListenerProxy.SwigDelegateISearchStateChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ISearchStateChangedListenerProxy_searchStateChanged")]
		public static extern void CSharp_ISearchStateChangedListenerProxy_searchStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_getBrightness")]
		public static extern int CSharp_IStatusLightConfigurationProxy_getBrightness(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_getLightState")]
		public static extern int CSharp_IStatusLightConfigurationProxy_getLightState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_getLightType")]
		public static extern int CSharp_IStatusLightConfigurationProxy_getLightType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_isSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_IStatusLightConfigurationProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_listSupportedStatusLightStates")]
		public static extern global::System.IntPtr CSharp_IStatusLightConfigurationProxy_listSupportedStatusLightStates(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_setBrightness")]
		public static extern void CSharp_IStatusLightConfigurationProxy_setBrightness(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IStatusLightConfigurationProxy_setLightState")]
		public static extern void CSharp_IStatusLightConfigurationProxy_setLightState(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_clone")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getAngleAccuracyObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getAngleAccuracyObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getAngleObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getAngleObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getAnglePrecisionObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getAnglePrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getDistanceAccuracyObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getDistanceAccuracyObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getDistanceObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getDistanceObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getDistancePrecisionObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getDistancePrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getObservationType")]
		public static extern int CSharp_ITSObservationProxy_getObservationType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getTiltObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getTiltObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITSObservationProxy_getTimeObservation")]
		public static extern global::System.IntPtr CSharp_ITSObservationProxy_getTimeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime")]
		public static extern double CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType")]
		public static extern int CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime")]
		public static extern void CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterProxy_Type")]
		public static extern int CSharp_ITargetAimingParameterProxy_Type(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime")]
		public static extern global::System.IntPtr CSharp_ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetChangedListenerProxy_director_connect")]
		public static extern void CSharp_ITargetChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetChangedListenerProxy_targetChanged")]
		public static extern void CSharp_ITargetChangedListenerProxy_targetChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltChangedListenerProxy_director_connect")]
		public static extern void CSharp_ITiltChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITiltChangedListenerProxy.SwigDelegateITiltChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltChangedListenerProxy_tiltChanged")]
		public static extern void CSharp_ITiltChangedListenerProxy_tiltChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltObservationProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ITiltObservationProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltObservationProxy_getSighting")]
		public static extern double CSharp_ITiltObservationProxy_getSighting(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltObservationProxy_getTrunnion")]
		public static extern double CSharp_ITiltObservationProxy_getTrunnion(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltOffsetProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr CSharp_ITiltOffsetProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltOffsetProxy_getSighting")]
		public static extern double CSharp_ITiltOffsetProxy_getSighting(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltOffsetProxy_getTrunnion")]
		public static extern double CSharp_ITiltOffsetProxy_getTrunnion(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrackingObservationsListenerProxy_director_connect")]
		public static extern void CSharp_ITrackingObservationsListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITrackingObservationsListenerProxy.SwigDelegateITrackingObservationsListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrackingObservationsListenerProxy_observationTracked")]
		public static extern void CSharp_ITrackingObservationsListenerProxy_observationTracked(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrackingStateChangedListenerProxy_director_connect")]
		public static extern void CSharp_ITrackingStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITrackingStateChangedListenerProxy.SwigDelegateITrackingStateChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrackingStateChangedListenerProxy_trackingStateChanged")]
		public static extern void CSharp_ITrackingStateChangedListenerProxy_trackingStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration")]
		public static extern global::System.IntPtr CSharp_ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrunnionAxisErrorProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ITrunnionAxisErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrunnionAxisErrorProxy_getAngle")]
		public static extern double CSharp_ITrunnionAxisErrorProxy_getAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ITurnToFeatureDualSpeedProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed")]
		public static extern double CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed")]
		public static extern double CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed")]
		public static extern double CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed")]
		public static extern void CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed")]
		public static extern void CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed")]
		public static extern global::System.IntPtr CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus")]
		public static extern global::System.IntPtr CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed")]
		public static extern global::System.IntPtr CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureProxy_getType")]
		public static extern int CSharp_ITurnToFeatureProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ITurnToParameterVerticalAngleProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType")]
		public static extern int CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle")]
		public static extern double CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle")]
		public static extern void CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToStateChangedListenerProxy_director_connect")]
		public static extern void CSharp_ITurnToStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITurnToStateChangedListenerProxy.StateChangedCallback jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToStateChangedListenerProxy_turnToStateChanged")]
		public static extern void CSharp_ITurnToStateChangedListenerProxy_turnToStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurningStateChangedListenerProxy_director_connect")]
		public static extern void CSharp_ITurningStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITurningStateChangedListenerProxy.SwigDelegateITurningStateChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurningStateChangedListenerProxy_onTurningStateChanged")]
		public static extern void CSharp_ITurningStateChangedListenerProxy_onTurningStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IdleAnglesChangedEventProxy_getAngles")]
		public static extern global::System.IntPtr CSharp_IdleAnglesChangedEventProxy_getAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Add")]
		public static extern void CSharp_InstrumentErrorVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_AddRange")]
		public static extern void CSharp_InstrumentErrorVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Clear")]
		public static extern void CSharp_InstrumentErrorVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_InstrumentErrorVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_GetRange")]
		public static extern global::System.IntPtr CSharp_InstrumentErrorVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_IndexOf")]
		public static extern int CSharp_InstrumentErrorVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Insert")]
		public static extern void CSharp_InstrumentErrorVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_InsertRange")]
		public static extern void CSharp_InstrumentErrorVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_LastIndexOf")]
		public static extern int CSharp_InstrumentErrorVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_InstrumentErrorVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_RemoveAt")]
		public static extern void CSharp_InstrumentErrorVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_RemoveRange")]
		public static extern void CSharp_InstrumentErrorVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Repeat")]
		public static extern global::System.IntPtr CSharp_InstrumentErrorVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Reverse__SWIG_0")]
		public static extern void CSharp_InstrumentErrorVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_Reverse__SWIG_1")]
		public static extern void CSharp_InstrumentErrorVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_SetRange")]
		public static extern void CSharp_InstrumentErrorVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_capacity")]
		public static extern uint CSharp_InstrumentErrorVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_getitem")]
		public static extern global::System.IntPtr CSharp_InstrumentErrorVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_getitemcopy")]
		public static extern global::System.IntPtr CSharp_InstrumentErrorVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_reserve")]
		public static extern void CSharp_InstrumentErrorVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_setitem")]
		public static extern void CSharp_InstrumentErrorVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentErrorVector_size")]
		public static extern uint CSharp_InstrumentErrorVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_JoystickTurnTypeVector_getitem")]
		public static extern int CSharp_JoystickTurnTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_JoystickTurnTypeVector_size")]
		public static extern uint CSharp_JoystickTurnTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_getSighting")]
		public static extern double CSharp_LevelTiltProxy_getSighting(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_getTiltState")]
		public static extern int CSharp_LevelTiltProxy_getTiltState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_getTrunnion")]
		public static extern double CSharp_LevelTiltProxy_getTrunnion(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_setSighting")]
		public static extern void CSharp_LevelTiltProxy_setSighting(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_setTiltState")]
		public static extern void CSharp_LevelTiltProxy_setTiltState(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LevelTiltProxy_setTrunnion")]
		public static extern void CSharp_LevelTiltProxy_setTrunnion(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_LinkQualityEventProxy_getQuality")]
		public static extern int CSharp_LinkQualityEventProxy_getQuality(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementModeVector_getitem")]
		public static extern int CSharp_MeasurementModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementModeVector_size")]
		public static extern uint CSharp_MeasurementModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterTypeVector_getitem")]
		public static extern int CSharp_MeasurementParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterTypeVector_size")]
		public static extern uint CSharp_MeasurementParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Add")]
		public static extern void CSharp_MeasurementParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_AddRange")]
		public static extern void CSharp_MeasurementParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Clear")]
		public static extern void CSharp_MeasurementParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_MeasurementParameterVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_GetRange")]
		public static extern global::System.IntPtr CSharp_MeasurementParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_IndexOf")]
		public static extern int CSharp_MeasurementParameterVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Insert")]
		public static extern void CSharp_MeasurementParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_InsertRange")]
		public static extern void CSharp_MeasurementParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_LastIndexOf")]
		public static extern int CSharp_MeasurementParameterVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_MeasurementParameterVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_RemoveAt")]
		public static extern void CSharp_MeasurementParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_RemoveRange")]
		public static extern void CSharp_MeasurementParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Repeat")]
		public static extern global::System.IntPtr CSharp_MeasurementParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Reverse__SWIG_0")]
		public static extern void CSharp_MeasurementParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_Reverse__SWIG_1")]
		public static extern void CSharp_MeasurementParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_SetRange")]
		public static extern void CSharp_MeasurementParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_capacity")]
		public static extern uint CSharp_MeasurementParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_getitem")]
		public static extern global::System.IntPtr CSharp_MeasurementParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_getitemcopy")]
		public static extern global::System.IntPtr CSharp_MeasurementParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_reserve")]
		public static extern void CSharp_MeasurementParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_setitem")]
		public static extern void CSharp_MeasurementParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementParameterVector_size")]
		public static extern uint CSharp_MeasurementParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementSettingsProxy_getMeasurementParameter")]
		public static extern global::System.IntPtr CSharp_MeasurementSettingsProxy_getMeasurementParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementSettingsProxy_getMeasurementType")]
		public static extern int CSharp_MeasurementSettingsProxy_getMeasurementType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementStateChangedEventProxy_getMeasurementState")]
		public static extern int CSharp_MeasurementStateChangedEventProxy_getMeasurementState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementTypeVector_getitem")]
		public static extern int CSharp_MeasurementTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_MeasurementTypeVector_size")]
		public static extern uint CSharp_MeasurementTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_PointProxy_X_get")]
		public static extern int CSharp_PointProxy_X_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_PointProxy_X_set")]
		public static extern void CSharp_PointProxy_X_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_PointProxy_Y_get")]
		public static extern int CSharp_PointProxy_Y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_PointProxy_Y_set")]
		public static extern void CSharp_PointProxy_Y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_Prism360DegreeTargetLockModeVector_getitem")]
		public static extern int CSharp_Prism360DegreeTargetLockModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_Prism360DegreeTargetLockModeVector_size")]
		public static extern uint CSharp_Prism360DegreeTargetLockModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RadioModeVector_getitem")]
		public static extern int CSharp_RadioModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RadioModeVector_size")]
		public static extern uint CSharp_RadioModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Height_get")]
		public static extern int CSharp_RectangleProxy_Height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Height_set")]
		public static extern void CSharp_RectangleProxy_Height_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Width_get")]
		public static extern int CSharp_RectangleProxy_Width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Width_set")]
		public static extern void CSharp_RectangleProxy_Width_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_X_get")]
		public static extern int CSharp_RectangleProxy_X_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_X_set")]
		public static extern void CSharp_RectangleProxy_X_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Y_get")]
		public static extern int CSharp_RectangleProxy_Y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_RectangleProxy_Y_set")]
		public static extern void CSharp_RectangleProxy_Y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchObservationsEventProxy_getObservation")]
		public static extern global::System.IntPtr CSharp_SearchObservationsEventProxy_getObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterTypeVector_getitem")]
		public static extern int CSharp_SearchParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterTypeVector_size")]
		public static extern uint CSharp_SearchParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Add")]
		public static extern void CSharp_SearchParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_AddRange")]
		public static extern void CSharp_SearchParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Clear")]
		public static extern void CSharp_SearchParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_SearchParameterVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_GetRange")]
		public static extern global::System.IntPtr CSharp_SearchParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_IndexOf")]
		public static extern int CSharp_SearchParameterVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Insert")]
		public static extern void CSharp_SearchParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_InsertRange")]
		public static extern void CSharp_SearchParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_LastIndexOf")]
		public static extern int CSharp_SearchParameterVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_SearchParameterVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_RemoveAt")]
		public static extern void CSharp_SearchParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_RemoveRange")]
		public static extern void CSharp_SearchParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Repeat")]
		public static extern global::System.IntPtr CSharp_SearchParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Reverse__SWIG_0")]
		public static extern void CSharp_SearchParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_Reverse__SWIG_1")]
		public static extern void CSharp_SearchParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_SetRange")]
		public static extern void CSharp_SearchParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_capacity")]
		public static extern uint CSharp_SearchParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_getitem")]
		public static extern global::System.IntPtr CSharp_SearchParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_getitemcopy")]
		public static extern global::System.IntPtr CSharp_SearchParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_reserve")]
		public static extern void CSharp_SearchParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_setitem")]
		public static extern void CSharp_SearchParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchParameterVector_size")]
		public static extern uint CSharp_SearchParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchProgressEventProxy_getSearchProgress")]
		public static extern byte CSharp_SearchProgressEventProxy_getSearchProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_SearchStateChangedEventProxy_getSearchState")]
		public static extern int CSharp_SearchStateChangedEventProxy_getSearchState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Add")]
		public static extern void CSharp_StatusLightConfigurationVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_AddRange")]
		public static extern void CSharp_StatusLightConfigurationVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Clear")]
		public static extern void CSharp_StatusLightConfigurationVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_StatusLightConfigurationVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_GetRange")]
		public static extern global::System.IntPtr CSharp_StatusLightConfigurationVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_IndexOf")]
		public static extern int CSharp_StatusLightConfigurationVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Insert")]
		public static extern void CSharp_StatusLightConfigurationVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_InsertRange")]
		public static extern void CSharp_StatusLightConfigurationVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_LastIndexOf")]
		public static extern int CSharp_StatusLightConfigurationVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool CSharp_StatusLightConfigurationVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_RemoveAt")]
		public static extern void CSharp_StatusLightConfigurationVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_RemoveRange")]
		public static extern void CSharp_StatusLightConfigurationVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Repeat")]
		public static extern global::System.IntPtr CSharp_StatusLightConfigurationVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Reverse__SWIG_0")]
		public static extern void CSharp_StatusLightConfigurationVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_Reverse__SWIG_1")]
		public static extern void CSharp_StatusLightConfigurationVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_SetRange")]
		public static extern void CSharp_StatusLightConfigurationVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_capacity")]
		public static extern uint CSharp_StatusLightConfigurationVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_getitem")]
		public static extern global::System.IntPtr CSharp_StatusLightConfigurationVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_getitemcopy")]
		public static extern global::System.IntPtr CSharp_StatusLightConfigurationVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_reserve")]
		public static extern void CSharp_StatusLightConfigurationVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_setitem")]
		public static extern void CSharp_StatusLightConfigurationVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightConfigurationVector_size")]
		public static extern uint CSharp_StatusLightConfigurationVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TSObservationContainerProxy_getObservations")]
		public static extern global::System.IntPtr CSharp_TSObservationContainerProxy_getObservations(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurningStateChangedEventProxy_getTurningState")]
		public static extern int CSharp_TurningStateChangedEventProxy_getTurningState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ButtonTypeVector")]
		public static extern void CSharp_delete_ButtonTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_CorrectionValueTypeVector")]
		public static extern void CSharp_delete_CorrectionValueTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_DisplayElementTypeVector")]
		public static extern void CSharp_delete_DisplayElementTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_GreenHighPowerLaserStateVector")]
		public static extern void CSharp_delete_GreenHighPowerLaserStateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IAngleAccuracyObservationProxy")]
		public static extern void CSharp_delete_IAngleAccuracyObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IAngleObservationProxy")]
		public static extern void CSharp_delete_IAngleObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IAnglePrecisionObservationProxy")]
		public static extern void CSharp_delete_IAnglePrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IAutolockAutomaticCalibrationProxy")]
		public static extern void CSharp_delete_IAutolockAutomaticCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IAutolockCalibrationProxy")]
		public static extern void CSharp_delete_IAutolockCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecDisplayBetaProxy")]
		public static extern void CSharp_delete_IBrasatecDisplayBetaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecFaceProxy")]
		public static extern void CSharp_delete_IBrasatecFaceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecHorizontalAngleAdjustmentProxy")]
		public static extern void CSharp_delete_IBrasatecHorizontalAngleAdjustmentProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecIdleAnglesProxy")]
		public static extern void CSharp_delete_IBrasatecIdleAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecJoystickProxy")]
		public static extern void CSharp_delete_IBrasatecJoystickProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecLaserPlummetProxy")]
		public static extern void CSharp_delete_IBrasatecLaserPlummetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecMeasurementProxy")]
		public static extern void CSharp_delete_IBrasatecMeasurementProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecMultiTargetSearchProxy")]
		public static extern void CSharp_delete_IBrasatecMultiTargetSearchProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecPpmCorrectionParameterProxy")]
		public static extern void CSharp_delete_IBrasatecPpmCorrectionParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecPressureProxy")]
		public static extern void CSharp_delete_IBrasatecPressureProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecRadioConfigurationTSProxy")]
		public static extern void CSharp_delete_IBrasatecRadioConfigurationTSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecReticleProxy")]
		public static extern void CSharp_delete_IBrasatecReticleProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecSearchProxy")]
		public static extern void CSharp_delete_IBrasatecSearchProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecServiceInfoProxy")]
		public static extern void CSharp_delete_IBrasatecServiceInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecServoFocusProxy")]
		public static extern void CSharp_delete_IBrasatecServoFocusProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecServoProxy")]
		public static extern void CSharp_delete_IBrasatecServoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecStatusLightProxy")]
		public static extern void CSharp_delete_IBrasatecStatusLightProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimetoMultiTrackTargetProxy")]
		public static extern void CSharp_delete_IBrimetoMultiTrackTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ICateye360DegreeTargetProxy")]
		public static extern void CSharp_delete_ICateye360DegreeTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ICateyeStickerTargetProxy")]
		public static extern void CSharp_delete_ICateyeStickerTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ICollimationErrorCalibrationProxy")]
		public static extern void CSharp_delete_ICollimationErrorCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ICollimationErrorProxy")]
		public static extern void CSharp_delete_ICollimationErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDirectReflexAdvancedTargetProxy")]
		public static extern void CSharp_delete_IDirectReflexAdvancedTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDirectReflexHighPowerLaserTargetProxy")]
		public static extern void CSharp_delete_IDirectReflexHighPowerLaserTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDirectReflexTargetProxy")]
		public static extern void CSharp_delete_IDirectReflexTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDisplayElementBitmapProxy")]
		public static extern void CSharp_delete_IDisplayElementBitmapProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDisplayElementProxy")]
		public static extern void CSharp_delete_IDisplayElementProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDisplayElementTextProxy")]
		public static extern void CSharp_delete_IDisplayElementTextProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDistanceAccuracyObservationProxy")]
		public static extern void CSharp_delete_IDistanceAccuracyObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDistanceObservationProxy")]
		public static extern void CSharp_delete_IDistanceObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IDistancePrecisionObservationProxy")]
		public static extern void CSharp_delete_IDistancePrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IGreenHighPowerLaserCalibrationProxy")]
		public static extern void CSharp_delete_IGreenHighPowerLaserCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IGreenHighPowerLaserCollimationErrorProxy")]
		public static extern void CSharp_delete_IGreenHighPowerLaserCollimationErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IGreenHighPowerLaserTargetProxy")]
		public static extern void CSharp_delete_IGreenHighPowerLaserTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IIdleAnglesChangedListenerProxy")]
		public static extern void CSharp_delete_IIdleAnglesChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IInstrumentErrorProxy")]
		public static extern void CSharp_delete_IInstrumentErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IJoystickTurnPresetDirectionProxy")]
		public static extern void CSharp_delete_IJoystickTurnPresetDirectionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IMeasurementParameterModeProxy")]
		public static extern void CSharp_delete_IMeasurementParameterModeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IMeasurementParameterProxy")]
		public static extern void CSharp_delete_IMeasurementParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IMeasurementStateChangedListenerProxy")]
		public static extern void CSharp_delete_IMeasurementStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_INextServiceDateInfoProxy")]
		public static extern void CSharp_delete_INextServiceDateInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismAdvancedTargetProxy")]
		public static extern void CSharp_delete_IPrismAdvancedTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismFinelockLongRangeTargetProxy")]
		public static extern void CSharp_delete_IPrismFinelockLongRangeTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismFinelockTargetProxy")]
		public static extern void CSharp_delete_IPrismFinelockTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismIdTargetProxy")]
		public static extern void CSharp_delete_IPrismIdTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismLongRangeTargetProxy")]
		public static extern void CSharp_delete_IPrismLongRangeTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismTargetProxy")]
		public static extern void CSharp_delete_IPrismTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrismWithSizeTargetProxy")]
		public static extern void CSharp_delete_IPrismWithSizeTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IRadioConfigurationTSProxy")]
		public static extern void CSharp_delete_IRadioConfigurationTSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IReflectiveFoilStickerTargetProxy")]
		public static extern void CSharp_delete_IReflectiveFoilStickerTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IRuntimeInfoProxy")]
		public static extern void CSharp_delete_IRuntimeInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IRuntimeLeftInfoProxy")]
		public static extern void CSharp_delete_IRuntimeLeftInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchObservationsListenerProxy")]
		public static extern void CSharp_delete_ISearchObservationsListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterAbsoluteAnglesProxy")]
		public static extern void CSharp_delete_ISearchParameterAbsoluteAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterHorizontalAngleProxy")]
		public static extern void CSharp_delete_ISearchParameterHorizontalAngleProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterModeProxy")]
		public static extern void CSharp_delete_ISearchParameterModeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterProxy")]
		public static extern void CSharp_delete_ISearchParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterRelativeAnglesProxy")]
		public static extern void CSharp_delete_ISearchParameterRelativeAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterTargetModeProxy")]
		public static extern void CSharp_delete_ISearchParameterTargetModeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchParameterViewProxy")]
		public static extern void CSharp_delete_ISearchParameterViewProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchProgressListenerProxy")]
		public static extern void CSharp_delete_ISearchProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ISearchStateChangedListenerProxy")]
		public static extern void CSharp_delete_ISearchStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IStatusLightConfigurationProxy")]
		public static extern void CSharp_delete_IStatusLightConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITSObservationProxy")]
		public static extern void CSharp_delete_ITSObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITargetAimingParameterLostTargetFollowTimeProxy")]
		public static extern void CSharp_delete_ITargetAimingParameterLostTargetFollowTimeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITargetAimingParameterProxy")]
		public static extern void CSharp_delete_ITargetAimingParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITargetChangedListenerProxy")]
		public static extern void CSharp_delete_ITargetChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITiltChangedListenerProxy")]
		public static extern void CSharp_delete_ITiltChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITiltCompensatorCalibrationProxy")]
		public static extern void CSharp_delete_ITiltCompensatorCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITiltObservationProxy")]
		public static extern void CSharp_delete_ITiltObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITiltOffsetProxy")]
		public static extern void CSharp_delete_ITiltOffsetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITrackingObservationsListenerProxy")]
		public static extern void CSharp_delete_ITrackingObservationsListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITrackingStateChangedListenerProxy")]
		public static extern void CSharp_delete_ITrackingStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITrunnionAxisErrorCalibrationProxy")]
		public static extern void CSharp_delete_ITrunnionAxisErrorCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITrunnionAxisErrorProxy")]
		public static extern void CSharp_delete_ITrunnionAxisErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToFeatureDualSpeedProxy")]
		public static extern void CSharp_delete_ITurnToFeatureDualSpeedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToFeatureProxy")]
		public static extern void CSharp_delete_ITurnToFeatureProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToParameterVerticalAngleProxy")]
		public static extern void CSharp_delete_ITurnToParameterVerticalAngleProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToStateChangedListenerProxy")]
		public static extern void CSharp_delete_ITurnToStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurningStateChangedListenerProxy")]
		public static extern void CSharp_delete_ITurningStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IdleAnglesChangedEventProxy")]
		public static extern void CSharp_delete_IdleAnglesChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_InstrumentErrorVector")]
		public static extern void CSharp_delete_InstrumentErrorVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_JoystickTurnTypeVector")]
		public static extern void CSharp_delete_JoystickTurnTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_LevelTiltProxy")]
		public static extern void CSharp_delete_LevelTiltProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_LinkQualityEventProxy")]
		public static extern void CSharp_delete_LinkQualityEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementModeVector")]
		public static extern void CSharp_delete_MeasurementModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementParameterTypeVector")]
		public static extern void CSharp_delete_MeasurementParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementParameterVector")]
		public static extern void CSharp_delete_MeasurementParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementSettingsProxy")]
		public static extern void CSharp_delete_MeasurementSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementStateChangedEventProxy")]
		public static extern void CSharp_delete_MeasurementStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_MeasurementTypeVector")]
		public static extern void CSharp_delete_MeasurementTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_PointProxy")]
		public static extern void CSharp_delete_PointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_Prism360DegreeTargetLockModeVector")]
		public static extern void CSharp_delete_Prism360DegreeTargetLockModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_RadioModeVector")]
		public static extern void CSharp_delete_RadioModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_RectangleProxy")]
		public static extern void CSharp_delete_RectangleProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_SearchObservationsEventProxy")]
		public static extern void CSharp_delete_SearchObservationsEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_SearchParameterTypeVector")]
		public static extern void CSharp_delete_SearchParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_SearchParameterVector")]
		public static extern void CSharp_delete_SearchParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_SearchProgressEventProxy")]
		public static extern void CSharp_delete_SearchProgressEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_SearchStateChangedEventProxy")]
		public static extern void CSharp_delete_SearchStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_StatusLightConfigurationVector")]
		public static extern void CSharp_delete_StatusLightConfigurationVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TSObservationContainerProxy")]
		public static extern void CSharp_delete_TSObservationContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurningStateChangedEventProxy")]
		public static extern void CSharp_delete_TurningStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getBrasatecIdleAngles")]
		public static extern global::System.IntPtr CSharp_getBrasatecIdleAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getBrasatecJoystick")]
		public static extern global::System.IntPtr CSharp_getBrasatecJoystick(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getBrasatecLaserPlummet")]
		public static extern global::System.IntPtr CSharp_getBrasatecLaserPlummet(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ButtonTypeVector")]
		public static extern global::System.IntPtr CSharp_new_ButtonTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_CorrectionValueTypeVector")]
		public static extern global::System.IntPtr CSharp_new_CorrectionValueTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_DisplayElementTypeVector")]
		public static extern global::System.IntPtr CSharp_new_DisplayElementTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_GreenHighPowerLaserStateVector")]
		public static extern global::System.IntPtr CSharp_new_GreenHighPowerLaserStateVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IIdleAnglesChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_IIdleAnglesChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IInstrumentErrorProxy")]
		public static extern global::System.IntPtr CSharp_new_IInstrumentErrorProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IMeasurementStateChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_IMeasurementStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ISearchObservationsListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ISearchObservationsListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ISearchProgressListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ISearchProgressListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ISearchStateChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ISearchStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITargetChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITargetChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITiltChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITiltChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITrackingObservationsListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITrackingObservationsListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITrackingStateChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITrackingStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITurnToStateChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITurnToStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITurningStateChangedListenerProxy")]
		public static extern global::System.IntPtr CSharp_new_ITurningStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IdleAnglesChangedEventProxy")]
		public static extern global::System.IntPtr CSharp_new_IdleAnglesChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_InstrumentErrorVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_InstrumentErrorVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_InstrumentErrorVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_JoystickTurnTypeVector")]
		public static extern global::System.IntPtr CSharp_new_JoystickTurnTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_LevelTiltProxy__SWIG_0(int jarg1, double jarg2, double jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_LevelTiltProxy__SWIG_1();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_LevelTiltProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_LinkQualityEventProxy")]
		public static extern global::System.IntPtr CSharp_new_LinkQualityEventProxy(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementModeVector")]
		public static extern global::System.IntPtr CSharp_new_MeasurementModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementParameterTypeVector")]
		public static extern global::System.IntPtr CSharp_new_MeasurementParameterTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_MeasurementParameterVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_MeasurementParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_MeasurementParameterVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementSettingsProxy__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_MeasurementSettingsProxy__SWIG_0(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementSettingsProxy__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_MeasurementSettingsProxy__SWIG_1(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementStateChangedEventProxy")]
		public static extern global::System.IntPtr CSharp_new_MeasurementStateChangedEventProxy(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_MeasurementTypeVector")]
		public static extern global::System.IntPtr CSharp_new_MeasurementTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_PointProxy__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_PointProxy__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_PointProxy__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_PointProxy__SWIG_1(int jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_Prism360DegreeTargetLockModeVector")]
		public static extern global::System.IntPtr CSharp_new_Prism360DegreeTargetLockModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_RadioModeVector")]
		public static extern global::System.IntPtr CSharp_new_RadioModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_RectangleProxy__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_RectangleProxy__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_RectangleProxy__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_RectangleProxy__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchObservationsEventProxy")]
		public static extern global::System.IntPtr CSharp_new_SearchObservationsEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchParameterTypeVector")]
		public static extern global::System.IntPtr CSharp_new_SearchParameterTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchParameterVector__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_SearchParameterVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchParameterVector__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_SearchParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchParameterVector__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_SearchParameterVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchProgressEventProxy")]
		public static extern global::System.IntPtr CSharp_new_SearchProgressEventProxy(byte jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_SearchStateChangedEventProxy")]
		public static extern global::System.IntPtr CSharp_new_SearchStateChangedEventProxy(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_StatusLightConfigurationVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_StatusLightConfigurationVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_StatusLightConfigurationVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_0")]
		public static extern global::System.IntPtr CSharp_new_TSObservationContainerProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_1")]
		public static extern global::System.IntPtr CSharp_new_TSObservationContainerProxy__SWIG_1();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_2")]
		public static extern global::System.IntPtr CSharp_new_TSObservationContainerProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurningStateChangedEventProxy")]
		public static extern global::System.IntPtr CSharp_new_TurningStateChangedEventProxy(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Add")]
		public static extern void DisplayElementVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_AddRange")]
		public static extern void DisplayElementVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Clear")]
		public static extern void DisplayElementVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool DisplayElementVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_GetRange")]
		public static extern global::System.IntPtr DisplayElementVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_IndexOf")]
		public static extern int DisplayElementVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Insert")]
		public static extern void DisplayElementVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_InsertRange")]
		public static extern void DisplayElementVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_LastIndexOf")]
		public static extern int DisplayElementVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool DisplayElementVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_RemoveAt")]
		public static extern void DisplayElementVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_RemoveRange")]
		public static extern void DisplayElementVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Repeat")]
		public static extern global::System.IntPtr DisplayElementVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Reverse__SWIG_0")]
		public static extern void DisplayElementVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_Reverse__SWIG_1")]
		public static extern void DisplayElementVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_SetRange")]
		public static extern void DisplayElementVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_capacity")]
		public static extern uint DisplayElementVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_getRangeElement")]
		public static extern global::System.IntPtr DisplayElementVector_getRangeElement(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_getitemCopy")]
		public static extern global::System.IntPtr DisplayElementVector_getitemCopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_reserve")]
		public static extern void DisplayElementVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_setitem")]
		public static extern void DisplayElementVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_DisplayElementVector_size")]
		public static extern uint DisplayElementVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_GreenHighPowerLaserModeVector_getitem")]
		public static extern int GreenHighPowerLaserModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_GreenHighPowerLaserModeVector_size")]
		public static extern uint GreenHighPowerLaserModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBoolServiceInfo_SWIGUpcast")]
		public static extern global::System.IntPtr IBoolServiceInfo_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBoolServiceInfo_getValue")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBoolServiceInfo_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCommunicationQualityBetaProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecCommunicationQualityBetaProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCommunicationQualityBetaProxy_addLinkQualityListener")]
		public static extern void IBrasatecCommunicationQualityBetaProxy_addLinkQualityListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCommunicationQualityBetaProxy_checkCommunicationQuality")]
		public static extern void IBrasatecCommunicationQualityBetaProxy_checkCommunicationQuality(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCommunicationQualityBetaProxy_getBrasatecCommunicationQualityBeta")]
		public static extern global::System.IntPtr IBrasatecCommunicationQualityBetaProxy_getBrasatecCommunicationQualityBeta(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCommunicationQualityBetaProxy_removeLinkQualityListener")]
		public static extern void IBrasatecCommunicationQualityBetaProxy_removeLinkQualityListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues")]
		public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_getError")]
		public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_getError(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTargetAimingProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_getTargetAiming")]
		public static extern global::System.IntPtr IBrasatecTargetAimingProxy_getTargetAiming(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_getTargetAimingParameter")]
		public static extern global::System.IntPtr IBrasatecTargetAimingProxy_getTargetAimingParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_isSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTargetAimingProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_listSupportedParameterTypes")]
		public static extern global::System.IntPtr IBrasatecTargetAimingProxy_listSupportedParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetAimingProxy_setTargetAimingParameter")]
		public static extern void IBrasatecTargetAimingProxy_setTargetAimingParameter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTargetsProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_addTargetChangedListener")]
		public static extern void IBrasatecTargetsProxy_addTargetChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_createTarget")]
		public static extern global::System.IntPtr IBrasatecTargetsProxy_createTarget(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_getBrasatecTargets")]
		public static extern global::System.IntPtr IBrasatecTargetsProxy_getBrasatecTargets(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_getCurrentTarget")]
		public static extern global::System.IntPtr IBrasatecTargetsProxy_getCurrentTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_isTargetSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTargetsProxy_isTargetSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_listSupportedTargetTypes")]
		public static extern global::System.IntPtr IBrasatecTargetsProxy_listSupportedTargetTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_removeTargetChangedListener")]
		public static extern void IBrasatecTargetsProxy_removeTargetChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTargetsProxy_setTarget")]
		public static extern void IBrasatecTargetsProxy_setTarget(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTemperatureProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTemperatureProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTemperatureProxy_getBrasatecTemperature")]
		public static extern global::System.IntPtr IBrasatecTemperatureProxy_getBrasatecTemperature(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTemperatureProxy_getTemperature")]
		public static extern double IBrasatecTemperatureProxy_getTemperature(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltCompensatorProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTiltCompensatorProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltCompensatorProxy_getBrasatecTiltCompensator")]
		public static extern global::System.IntPtr IBrasatecTiltCompensatorProxy_getBrasatecTiltCompensator(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltCompensatorProxy_getEnabled")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTiltCompensatorProxy_getEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltCompensatorProxy_setEnabled")]
		public static extern void IBrasatecTiltCompensatorProxy_setEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTiltProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_addStreamingStateChangedListener")]
		public static extern void IBrasatecTiltProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_addTiltChangedListener")]
		public static extern void IBrasatecTiltProxy_addTiltChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_addTiltStateChangedListener")]
		public static extern void IBrasatecTiltProxy_addTiltStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_getBrasatecTilt")]
		public static extern global::System.IntPtr IBrasatecTiltProxy_getBrasatecTilt(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_getStreamingState")]
		public static extern int IBrasatecTiltProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_getTilt")]
		public static extern global::System.IntPtr IBrasatecTiltProxy_getTilt(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_isTiltStateSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTiltProxy_isTiltStateSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_listSupportedTiltStates")]
		public static extern global::System.IntPtr IBrasatecTiltProxy_listSupportedTiltStates(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_removeStreamingStateChangedListener")]
		public static extern void IBrasatecTiltProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_removeTiltChangedListener")]
		public static extern void IBrasatecTiltProxy_removeTiltChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_removeTiltStateChangedListener")]
		public static extern void IBrasatecTiltProxy_removeTiltStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_startStreamingTiltValues")]
		public static extern void IBrasatecTiltProxy_startStreamingTiltValues(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTiltProxy_stopStreamingTiltValues")]
		public static extern void IBrasatecTiltProxy_stopStreamingTiltValues(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTrackLightProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_getBrasatecTrackLight")]
		public static extern global::System.IntPtr IBrasatecTrackLightProxy_getBrasatecTrackLight(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_getTrackLightState")]
		public static extern int IBrasatecTrackLightProxy_getTrackLightState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_isTrackLightStateSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTrackLightProxy_isTrackLightStateSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_listSupportedTrackLightStates")]
		public static extern global::System.IntPtr IBrasatecTrackLightProxy_listSupportedTrackLightStates(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackLightProxy_setTrackLightState")]
		public static extern void IBrasatecTrackLightProxy_setTrackLightState(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IBrasatecTrackingProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_addTrackingObservationsListener")]
		public static extern void IBrasatecTrackingProxy_addTrackingObservationsListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_addTrackingStateChangedListener")]
		public static extern void IBrasatecTrackingProxy_addTrackingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_getBrasatecTracking")]
		public static extern global::System.IntPtr IBrasatecTrackingProxy_getBrasatecTracking(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_getTrackingState")]
		public static extern int IBrasatecTrackingProxy_getTrackingState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_isTargetSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTrackingProxy_isTargetSupported(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_isTargetSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTrackingProxy_isTargetSupported(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_isTrackingModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrasatecTrackingProxy_isTrackingModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_listSupportedTrackingModes")]
		public static extern global::System.IntPtr IBrasatecTrackingProxy_listSupportedTrackingModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_removeTrackingObservationsListener")]
		public static extern void IBrasatecTrackingProxy_removeTrackingObservationsListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_removeTrackingStateChangedListener")]
		public static extern void IBrasatecTrackingProxy_removeTrackingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_startTracking")]
		public static extern void IBrasatecTrackingProxy_startTracking(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_startTracking")]
		public static extern void IBrasatecTrackingProxy_startTracking(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecTrackingProxy_stopTracking")]
		public static extern void IBrasatecTrackingProxy_stopTracking(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360MiniTarget_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimeto360MiniTarget_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360PassiveTarget_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimeto360PassiveTarget_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360Target_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimeto360Target_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360Target_getCheckIdMode")]
		public static extern int IBrimeto360Target_getCheckIdMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360Target_isCheckIdModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IBrimeto360Target_isCheckIdModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360Target_listSupportedCheckIdModes")]
		public static extern global::System.IntPtr IBrimeto360Target_listSupportedCheckIdModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimeto360Target_setCheckIdMode")]
		public static extern void IBrimeto360Target_setCheckIdMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoActiveTrack360Target_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimetoActiveTrack360Target_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackMachineControlTarget_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimetoMultiTrackMachineControlTarget_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrimetoMultiTrackPassiveTarget_SWIGUpcast")]
		public static extern global::System.IntPtr IBrimetoMultiTrackPassiveTarget_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IButtonListenerProxy_director_connect")]
		public static extern void IButtonListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_0 jarg2, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_1 jarg3, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_2 jarg4);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IButtonListenerProxy_onButtonDown")]
		public static extern void IButtonListenerProxy_onButtonDown(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IButtonListenerProxy_onButtonLongPressed")]
		public static extern void IButtonListenerProxy_onButtonLongPressed(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IButtonListenerProxy_onButtonUp")]
		public static extern void IButtonListenerProxy_onButtonUp(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementSlopeDistance_Dispose")]
		public static extern void ICalibrationRequirementSlopeDistance_Dispose(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementSlopeDistance_SWIGUpcast")]
		public static extern global::System.IntPtr ICalibrationRequirementSlopeDistance_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementSlopeDistance_getSlopeDistanceMax")]
		public static extern double ICalibrationRequirementSlopeDistance_getSlopeDistanceMax(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementSlopeDistance_getSlopeDistanceMin")]
		public static extern double ICalibrationRequirementSlopeDistance_getSlopeDistanceMin(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementVerticalAngle_Dispose")]
		public static extern void ICalibrationRequirementVerticalAngle_Dispose(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementVerticalAngle_SWIGUpcast")]
		public static extern global::System.IntPtr ICalibrationRequirementVerticalAngle_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementVerticalAngle_getVerticalAngleMax")]
		public static extern double ICalibrationRequirementVerticalAngle_getVerticalAngleMax(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationRequirementVerticalAngle_getVerticalAngleMin")]
		public static extern double ICalibrationRequirementVerticalAngle_getVerticalAngleMin(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultCollimationError_Dispose")]
		public static extern void ICalibrationResultCollimationError_Dispose(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultCollimationError_SWIGUpcast")]
		public static extern global::System.IntPtr ICalibrationResultCollimationError_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultCollimationError_getCollimationError")]
		public static extern global::System.IntPtr ICalibrationResultCollimationError_getCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultGHPLCollimationError_Dispose")]
		public static extern void ICalibrationResultGHPLCollimationError_Dispose(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultGHPLCollimationError_SWIGUpcast")]
		public static extern global::System.IntPtr ICalibrationResultGHPLCollimationError_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultGHPLCollimationError_getGHPLCollimationError")]
		public static extern global::System.IntPtr ICalibrationResultGHPLCollimationError_getGHPLCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultTrunnionAxisError_Dispose")]
		public static extern void ICalibrationResultTrunnionAxisError_Dispose(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultTrunnionAxisError_SWIGUpcast")]
		public static extern global::System.IntPtr ICalibrationResultTrunnionAxisError_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ICalibrationResultTrunnionAxisError_getTrunnionAxisError")]
		public static extern global::System.IntPtr ICalibrationResultTrunnionAxisError_getTrunnionAxisError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IObservationVector_getitem")]
		public static extern global::System.IntPtr IObservationVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IObservationVector_size")]
		public static extern uint IObservationVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IOpticalCollimationErrorProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr IOpticalCollimationErrorProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrism360DegreeTargetProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr IPrism360DegreeTargetProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrism360DegreeTargetProxy_getTargetLockMode")]
		public static extern int IPrism360DegreeTargetProxy_getTargetLockMode(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrism360DegreeTargetProxy_isTargetLockModeSupported")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool IPrism360DegreeTargetProxy_isTargetLockModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrism360DegreeTargetProxy_listSupportedTargetLockModes")]
		public static extern global::System.IntPtr IPrism360DegreeTargetProxy_listSupportedTargetLockModes(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IPrism360DegreeTargetProxy_setTargetLockMode")]
		public static extern void IPrism360DegreeTargetProxy_setTargetLockMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getLaserHighPowerRuntimeInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getLaserHighPowerRuntimeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getLaserLowPowerRuntimeInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getLaserLowPowerRuntimeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getLaserNeedsServiceInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getLaserNeedsServiceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getNextServiceDateInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getNextServiceDateInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getRuntimeInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getRuntimeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getRuntimeLeftInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getRuntimeLeftInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceInfoProxy_getServiceRequiredInfo")]
		public static extern global::System.IntPtr IServiceInfoProxy_getServiceRequiredInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IServiceRequiredInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr IServiceRequiredInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimeto360MiniTarget")]
		public static extern global::System.IntPtr ITargetProxy_getBrimeto360MiniTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimeto360PassiveTarget")]
		public static extern global::System.IntPtr ITargetProxy_getBrimeto360PassiveTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimeto360Target")]
		public static extern global::System.IntPtr ITargetProxy_getBrimeto360Target(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimetoActiveTrack360Target")]
		public static extern global::System.IntPtr ITargetProxy_getBrimetoActiveTrack360Target(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimetoMultiTrackMachineControlTarget")]
		public static extern global::System.IntPtr ITargetProxy_getBrimetoMultiTrackMachineControlTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimetoMultiTrackPassiveTarget")]
		public static extern global::System.IntPtr ITargetProxy_getBrimetoMultiTrackPassiveTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getBrimetoMultiTrackTarget")]
		public static extern global::System.IntPtr ITargetProxy_getBrimetoMultiTrackTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getCateye360DegreeTarget")]
		public static extern global::System.IntPtr ITargetProxy_getCateye360DegreeTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getCateyeStickerTarget")]
		public static extern global::System.IntPtr ITargetProxy_getCateyeStickerTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getDirectReflexAdvancedTarget")]
		public static extern global::System.IntPtr ITargetProxy_getDirectReflexAdvancedTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getDirectReflexHighPowerLaserTarget")]
		public static extern global::System.IntPtr ITargetProxy_getDirectReflexHighPowerLaserTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getDirectReflexTarget")]
		public static extern global::System.IntPtr ITargetProxy_getDirectReflexTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getGreenHighPowerLaserTarget")]
		public static extern global::System.IntPtr ITargetProxy_getGreenHighPowerLaserTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrism360DegreeTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrism360DegreeTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismAdvancedTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismAdvancedTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismFinelockLongRangeTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismFinelockLongRangeTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismFinelockTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismFinelockTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismIdTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismIdTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismLongRangeTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismLongRangeTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getPrismWithSizeTarget")]
		public static extern global::System.IntPtr ITargetProxy_getPrismWithSizeTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getReflectiveFoilStickerTarget")]
		public static extern global::System.IntPtr ITargetProxy_getReflectiveFoilStickerTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITargetProxy_getTargetType")]
		public static extern int ITargetProxy_getTargetType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltStateChangedListenerProxy_director_connect")]
		public static extern void ITiltStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ITiltStateChangedListenerProxy.SwigDelegateITiltStateChangedListenerProxy_0 jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITiltStateChangedListenerProxy_tiltStateChanged")]
		public static extern void ITiltStateChangedListenerProxy_tiltStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITimeObservationProxy_SWIGUpcast")]
		public static extern global::System.IntPtr ITimeObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITimeObservationProxy_getTimeUtc")]
		public static extern double ITimeObservationProxy_getTimeUtc(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITrackerCollimationErrorProxy_SWIGUpcast")]
		public static extern global::System.IntPtr ITrackerCollimationErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureServoFocus_SWIGUpcast")]
		public static extern global::System.IntPtr ITurnToFeatureServoFocus_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureServoFocus_getSlopeDistance")]
		public static extern double ITurnToFeatureServoFocus_getSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureServoFocus_setSlopeDistance")]
		public static extern void ITurnToFeatureServoFocus_setSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureSpeed_SWIGUpcast")]
		public static extern global::System.IntPtr ITurnToFeatureSpeed_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureSpeed_getMaximumSpeed")]
		public static extern double ITurnToFeatureSpeed_getMaximumSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureSpeed_getSpeed")]
		public static extern double ITurnToFeatureSpeed_getSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToFeatureSpeed_setSpeed")]
		public static extern void ITurnToFeatureSpeed_setSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterAngle_SWIGUpcast")]
		public static extern global::System.IntPtr ITurnToParameterAngle_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterAngle_getAngles")]
		public static extern global::System.IntPtr ITurnToParameterAngle_getAngles(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterAngle_getTurnToParameterType")]
		public static extern int ITurnToParameterAngle_getTurnToParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterAngle_setAngles")]
		public static extern void ITurnToParameterAngle_setAngles(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterHorizontalAngle_SWIGUpcast")]
		public static extern global::System.IntPtr ITurnToParameterHorizontalAngle_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterHorizontalAngle_getHorizontalAngle")]
		public static extern double ITurnToParameterHorizontalAngle_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterHorizontalAngle_getTurnToParameterType")]
		public static extern int ITurnToParameterHorizontalAngle_getTurnToParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameterHorizontalAngle_setHorizontalAngle")]
		public static extern void ITurnToParameterHorizontalAngle_setHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameter_getTurnToParameterAngle")]
		public static extern global::System.IntPtr ITurnToParameter_getTurnToParameterAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameter_getTurnToParameterHorizontalAngle")]
		public static extern global::System.IntPtr ITurnToParameter_getTurnToParameterHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameter_getTurnToParameterType")]
		public static extern int ITurnToParameter_getTurnToParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ITurnToParameter_getTurnToParameterVerticalAngle")]
		public static extern global::System.IntPtr ITurnToParameter_getTurnToParameterVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentFaceVector_getitem")]
		public static extern int InstrumentFaceVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InstrumentFaceVector_size")]
		public static extern uint InstrumentFaceVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IntVectorTS_getitem")]
		public static extern int IntVectorTS_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IntVectorTS_size")]
		public static extern uint IntVectorTS_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_SWIGSmartPtrUpcast")]
		public static extern global::System.IntPtr InvalidTrackingObservationsExceptionProxy_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackLightStateVector_getitem")]
		public static extern int TrackLightStateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackLightStateVector_size")]
		public static extern uint TrackLightStateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingObservationsEvent_getException")]
		public static extern global::System.IntPtr TrackingObservationsEvent_getException(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingObservationsEvent_getObservationContainer")]
		public static extern global::System.IntPtr TrackingObservationsEvent_getObservationContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingObservationsEvent_getObservationContainerNoThrow")]
		public static extern global::System.IntPtr TrackingObservationsEvent_getObservationContainerNoThrow(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingStateChangedEvent_getTrackingState")]
		public static extern int TrackingStateChangedEvent_getTrackingState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureTypeVector_getitem")]
		public static extern int TurnToFeatureTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureTypeVector_size")]
		public static extern uint TurnToFeatureTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Add")]
		public static extern void TurnToFeatureVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_AddRange")]
		public static extern void TurnToFeatureVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Clear")]
		public static extern void TurnToFeatureVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Contains")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool TurnToFeatureVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_GetRange")]
		public static extern global::System.IntPtr TurnToFeatureVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_IndexOf")]
		public static extern int TurnToFeatureVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Insert")]
		public static extern void TurnToFeatureVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_InsertRange")]
		public static extern void TurnToFeatureVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_LastIndexOf")]
		public static extern int TurnToFeatureVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Remove")]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static extern bool TurnToFeatureVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_RemoveAt")]
		public static extern void TurnToFeatureVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_RemoveRange")]
		public static extern void TurnToFeatureVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Repeat")]
		public static extern global::System.IntPtr TurnToFeatureVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Reverse__SWIG_0")]
		public static extern void TurnToFeatureVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_Reverse__SWIG_1")]
		public static extern void TurnToFeatureVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_SetRange")]
		public static extern void TurnToFeatureVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_capacity")]
		public static extern uint TurnToFeatureVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_getitem")]
		public static extern global::System.IntPtr TurnToFeatureVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_getitemcopy")]
		public static extern global::System.IntPtr TurnToFeatureVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_reserve")]
		public static extern void TurnToFeatureVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_setitem")]
		public static extern void TurnToFeatureVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToFeatureVector_size")]
		public static extern uint TurnToFeatureVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToParameterTypeVector_getitem")]
		public static extern int TurnToParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToParameterTypeVector_size")]
		public static extern uint TurnToParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToSettingsProxy_getFeatures")]
		public static extern global::System.IntPtr TurnToSettingsProxy_getFeatures(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToSettingsProxy_getParameter")]
		public static extern global::System.IntPtr TurnToSettingsProxy_getParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TurnToStateChangedEventProxy_getTurnToState")]
		public static extern int TurnToStateChangedEventProxy_getTurnToState(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_WorkingModeVector_getitem")]
		public static extern int WorkingModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_WorkingModeVector_size")]
		public static extern uint WorkingModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_Brimeto360CheckIdModeVector")]
		public static extern void delete_Brimeto360CheckIdModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_BrimetoMultiTrackCheckIdModeVector")]
		public static extern void delete_BrimetoMultiTrackCheckIdModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_DisplayElementVector")]
		public static extern void delete_DisplayElementVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_GreenHighPowerLaserModeVector")]
		public static extern void delete_GreenHighPowerLaserModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBoolServiceInfo")]
		public static extern void delete_IBoolServiceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecCommunicationQualityBetaProxy")]
		public static extern void delete_IBrasatecCommunicationQualityBetaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecCorrectionValuesProxy")]
		public static extern void delete_IBrasatecCorrectionValuesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTargetAimingProxy")]
		public static extern void delete_IBrasatecTargetAimingProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTargetsProxy")]
		public static extern void delete_IBrasatecTargetsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTemperatureProxy")]
		public static extern void delete_IBrasatecTemperatureProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTiltProxy")]
		public static extern void delete_IBrasatecTiltProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTrackLightProxy")]
		public static extern void delete_IBrasatecTrackLightProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecTrackingProxy")]
		public static extern void delete_IBrasatecTrackingProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimeto360MiniTarget")]
		public static extern void delete_IBrimeto360MiniTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimeto360PassiveTarget")]
		public static extern void delete_IBrimeto360PassiveTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimeto360Target")]
		public static extern void delete_IBrimeto360Target(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimetoActiveTrack360Target")]
		public static extern void delete_IBrimetoActiveTrack360Target(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimetoMultiTrackMachineControlTarget")]
		public static extern void delete_IBrimetoMultiTrackMachineControlTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrimetoMultiTrackPassiveTarget")]
		public static extern void delete_IBrimetoMultiTrackPassiveTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IButtonListenerProxy")]
		public static extern void delete_IButtonListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IObservationVector")]
		public static extern void delete_IObservationVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IOpticalCollimationErrorProxy")]
		public static extern void delete_IOpticalCollimationErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IPrism360DegreeTargetProxy")]
		public static extern void delete_IPrism360DegreeTargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IServiceInfoProxy")]
		public static extern void delete_IServiceInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IServiceRequiredInfoProxy")]
		public static extern void delete_IServiceRequiredInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITargetProxy")]
		public static extern void delete_ITargetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITiltStateChangedListenerProxy")]
		public static extern void delete_ITiltStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITimeObservationProxy")]
		public static extern void delete_ITimeObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITrackerCollimationErrorProxy")]
		public static extern void delete_ITrackerCollimationErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToFeatureServoFocus")]
		public static extern void delete_ITurnToFeatureServoFocus(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToFeatureSpeed")]
		public static extern void delete_ITurnToFeatureSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToParameter")]
		public static extern void delete_ITurnToParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToParameterAngle")]
		public static extern void delete_ITurnToParameterAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ITurnToParameterHorizontalAngle")]
		public static extern void delete_ITurnToParameterHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_InstrumentFaceVector")]
		public static extern void delete_InstrumentFaceVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IntVectorTS")]
		public static extern void delete_IntVectorTS(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_InvalidTrackingObservationsExceptionProxy")]
		public static extern void delete_InvalidTrackingObservationsExceptionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TrackLightStateVector")]
		public static extern void delete_TrackLightStateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TrackingObservationsEvent")]
		public static extern void delete_TrackingObservationsEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TrackingStateChangedEvent")]
		public static extern void delete_TrackingStateChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurnToFeatureTypeVector")]
		public static extern void delete_TurnToFeatureTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurnToFeatureVector")]
		public static extern void delete_TurnToFeatureVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurnToParameterTypeVector")]
		public static extern void delete_TurnToParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurnToSettingsProxy")]
		public static extern void delete_TurnToSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TurnToStateChangedEventProxy")]
		public static extern void delete_TurnToStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_WorkingModeVector")]
		public static extern void delete_WorkingModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getCalibrationRequirementSlopeDistance")]
		public static extern global::System.IntPtr getCalibrationRequirementSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getCalibrationRequirementVerticalAngle")]
		public static extern global::System.IntPtr getCalibrationRequirementVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getCalibrationResultCollimationError")]
		public static extern global::System.IntPtr getCalibrationResultCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getCalibrationResultGHPLCollimationError")]
		public static extern global::System.IntPtr getCalibrationResultGHPLCollimationError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_getCalibrationResultTrunnionAxisError")]
		public static extern global::System.IntPtr getCalibrationResultTrunnionAxisError(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_Brimeto360CheckIdModeVector")]
		public static extern global::System.IntPtr new_Brimeto360CheckIdModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_BrimetoMultiTrackCheckIdModeVector")]
		public static extern global::System.IntPtr new_BrimetoMultiTrackCheckIdModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_DisplayElementVector__SWIG_0")]
		public static extern global::System.IntPtr new_DisplayElementVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_DisplayElementVector__SWIG_1")]
		public static extern global::System.IntPtr new_DisplayElementVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_DisplayElementVector__SWIG_2")]
		public static extern global::System.IntPtr new_DisplayElementVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_GreenHighPowerLaserModeVector")]
		public static extern global::System.IntPtr new_GreenHighPowerLaserModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IButtonListenerProxy")]
		public static extern global::System.IntPtr new_IButtonListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IObservationVector")]
		public static extern global::System.IntPtr new_IObservationVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IServiceInfoProxy")]
		public static extern global::System.IntPtr new_IServiceInfoProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ITiltStateChangedListenerProxy")]
		public static extern global::System.IntPtr new_ITiltStateChangedListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InstrumentFaceVector")]
		public static extern global::System.IntPtr new_InstrumentFaceVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_IntVectorTS")]
		public static extern global::System.IntPtr new_IntVectorTS();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InvalidTrackingObservationsExceptionProxy")]
		public static extern global::System.IntPtr new_InvalidTrackingObservationsExceptionProxy([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool jarg3, string jarg4, int jarg5);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_InvalidTrackingObservationsExceptionProxy__SWIG_0")]
		public static extern global::System.IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TrackLightStateVector")]
		public static extern global::System.IntPtr new_TrackLightStateVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TrackingObservationsEvent__SWIG_0")]
		public static extern global::System.IntPtr new_TrackingObservationsEvent__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TrackingObservationsEvent__SWIG_1")]
		public static extern global::System.IntPtr new_TrackingObservationsEvent__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TrackingStateChangedEvent")]
		public static extern global::System.IntPtr new_TrackingStateChangedEvent(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToFeatureTypeVector__SWIG_0")]
		public static extern global::System.IntPtr new_TurnToFeatureTypeVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToFeatureVector__SWIG_0")]
		public static extern global::System.IntPtr new_TurnToFeatureVector__SWIG_0();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToFeatureVector__SWIG_1")]
		public static extern global::System.IntPtr new_TurnToFeatureVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToFeatureVector__SWIG_2")]
		public static extern global::System.IntPtr new_TurnToFeatureVector__SWIG_2(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToParameterTypeVector")]
		public static extern global::System.IntPtr new_TurnToParameterTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToSettingsProxy__SWIG_0")]
		public static extern global::System.IntPtr new_TurnToSettingsProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToSettingsProxy__SWIG_1")]
		public static extern global::System.IntPtr new_TurnToSettingsProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TurnToStateChangedEventProxy")]
		public static extern global::System.IntPtr new_TurnToStateChangedEventProxy(int jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_WorkingModeVector")]
		public static extern global::System.IntPtr new_WorkingModeVector();

		static BrasatecNativeBindings()
		{
			// Creating an instance forces the nested static constructor to run. Remove it and
			// native errors would have no managed callback to report through.
			Exceptions = new ExceptionCallbacks();
			StringMarshallerInstance = new StringMarshaller();
			InvalidObservationCallbacksInstance = new InvalidObservationCallbacks();
		}

		protected class ExceptionCallbacks
		{
			/// <summary>
			/// Each delegate is kept in a static field so the garbage collector cannot collect it
			/// while native code still holds the function pointer; a collected delegate would crash
			/// on the next native error.
			/// </summary>
			private static ExceptionCallback applicationDelegate;

			private static ExceptionCallback arithmeticDelegate;

			private static ExceptionCallback divideByZeroDelegate;

			private static ExceptionCallback indexOutOfRangeDelegate;

			private static ExceptionCallback invalidCastDelegate;

			private static ExceptionCallback invalidOperationDelegate;

			private static ExceptionCallback ioDelegate;

			private static ExceptionCallback nullReferenceDelegate;

			private static ExceptionCallback outOfMemoryDelegate;

			private static ExceptionCallback overflowDelegate;

			private static ExceptionCallback systemDelegate;

			private static ArgumentExceptionCallback argumentDelegate;

			private static ArgumentExceptionCallback argumentNullDelegate;

			private static ArgumentExceptionCallback argumentOutOfRangeDelegate;

			/// <summary>
			/// The argument order must match the native registration function exactly, since the
			/// callbacks are bound by position, not by name.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoBrasatecTotalStation")]
			public static extern void SWIGRegisterExceptionCallbacks_BrimetoBrasatecTotalStation(ExceptionCallback applicationCallback, ExceptionCallback arithmeticCallback, ExceptionCallback divideByZeroCallback, ExceptionCallback indexOutOfRangeCallback, ExceptionCallback invalidCastCallback, ExceptionCallback invalidOperationCallback, ExceptionCallback ioCallback, ExceptionCallback nullReferenceCallback, ExceptionCallback outOfMemoryCallback, ExceptionCallback overflowCallback, ExceptionCallback systemCallback);

			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecTotalStation")]
			public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecTotalStation(ArgumentExceptionCallback argumentCallback, ArgumentExceptionCallback argumentNullCallback, ArgumentExceptionCallback argumentOutOfRangeCallback);

			static void SetPendingApplicationException(string message)
			{
				// Any exception already pending is taken and nested as the inner exception, so a
				// chain of native errors reaches the caller as one exception.
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.ApplicationException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingArithmeticException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.ArithmeticException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingDivideByZeroException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.DivideByZeroException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingIndexOutOfRangeException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.IndexOutOfRangeException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingInvalidCastException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.InvalidCastException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingInvalidOperationException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.InvalidOperationException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingIOException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.IO.IOException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingNullReferenceException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.NullReferenceException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingOutOfMemoryException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.OutOfMemoryException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingOverflowException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.OverflowException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingSystemException(string message)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.SystemException (message, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingArgumentException(string message, string paramName)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.ArgumentException (message, paramName, global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException()));
			}

			static void SetPendingArgumentNullException(string message, string paramName)
			{
				// ArgumentNullException has no constructor taking both a parameter name and an
				// inner exception, so the earlier error's message is appended to the text instead.
				global::System.Exception innerException = global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
				if ((object)innerException != null)
				message = message + " Inner Exception: " + innerException.Message;
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.ArgumentNullException (paramName, message));
			}

			static void SetPendingArgumentOutOfRangeException(string message, string paramName)
			{
				// The same applies here: the inner exception is folded into the message because
				// this exception type is built from the parameter name and message alone.
				global::System.Exception innerException = global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
				if ((object)innerException != null)
				message = message + " Inner Exception: " + innerException.Message;
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::System.ArgumentOutOfRangeException (paramName, message));
			}

			static ExceptionCallbacks()
			{
				applicationDelegate = new ExceptionCallback(SetPendingApplicationException);
				arithmeticDelegate = new ExceptionCallback(SetPendingArithmeticException);
				divideByZeroDelegate = new ExceptionCallback(SetPendingDivideByZeroException);
				indexOutOfRangeDelegate = new ExceptionCallback(SetPendingIndexOutOfRangeException);
				invalidCastDelegate = new ExceptionCallback(SetPendingInvalidCastException);
				invalidOperationDelegate = new ExceptionCallback(SetPendingInvalidOperationException);
				ioDelegate = new ExceptionCallback(SetPendingIOException);
				nullReferenceDelegate = new ExceptionCallback(SetPendingNullReferenceException);
				outOfMemoryDelegate = new ExceptionCallback(SetPendingOutOfMemoryException);
				overflowDelegate = new ExceptionCallback(SetPendingOverflowException);
				systemDelegate = new ExceptionCallback(SetPendingSystemException);
				argumentDelegate = new ArgumentExceptionCallback(SetPendingArgumentException);
				argumentNullDelegate = new ArgumentExceptionCallback(SetPendingArgumentNullException);
				argumentOutOfRangeDelegate = new ArgumentExceptionCallback(SetPendingArgumentOutOfRangeException);
				// The plain callbacks are registered before the argument callbacks; both calls
				// must finish before the first native call, or that call's error is lost.
				SWIGRegisterExceptionCallbacks_BrimetoBrasatecTotalStation(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
				SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecTotalStation(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
			}

			public delegate void ExceptionCallback(string message);

			public delegate void ArgumentExceptionCallback(string message, string paramName);
		}

		/// <summary>
		/// Native code records at most one exception per thread here, and the managed wrapper
		/// rethrows it once the native call returns.
		/// </summary>
		public class PendingExceptionState
		{
			/// <summary>
			/// The slot is per thread, so an error on one thread is never thrown on another; the
			/// counter below is shared across all threads.
			/// </summary>
			[ThreadStatic]
			static private Exception pendingException;

			/// <summary>
			/// This counter lets a thread with nothing pending return quickly. It is shared by
			/// every thread, so it can be above zero while this thread's slot is null, and both
			/// must be checked.
			/// </summary>
			static private int numExceptionsPending;

			static public bool HasPendingException
			{
				get {
					bool pending = false;
					if (numExceptionsPending > 0) {
						if (pendingException != null) {
							pending = true;
						}
					}
					return pending;
				}
			}

			public static void SetPendingException(System.Exception e)
			{
				// A second error before the first was taken means a call site missed its check, so
				// both exceptions go into a fatal error rather than one being dropped silently.
				if (pendingException != null) {
					throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
				}
				pendingException = e;
				// Only the shared counter is locked, since the exception slot belongs to the
				// current thread alone.
				lock (typeof(global::App.Calibration.BrasatecNativeBindings)) {
					numExceptionsPending++;
				}
			}

			/// <summary>
			/// Returns null when nothing is pending on this thread. Otherwise it clears the slot
			/// and decrements the counter, so each exception is handed out only once.
			/// </summary>
			public static Exception TakePendingException()
			{
				Exception e = null;
				if (numExceptionsPending > 0) {
					if (pendingException != null) {
						e = pendingException;
						pendingException = null;
						lock (typeof(global::App.Calibration.BrasatecNativeBindings)) {
							numExceptionsPending--;
						}
					}
				}
				return e;
			}
		}

		protected class StringMarshaller
		{
			private static StringCallback stringDelegate;

			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="SWIGRegisterStringCallback_BrimetoBrasatecTotalStation")]
			public static extern void SWIGRegisterStringCallback_BrimetoBrasatecTotalStation(StringCallback stringCallback);

			/// <summary>
			/// The returned managed string is copied back into native memory by the marshaller, so
			/// this callback just hands the value through.
			/// </summary>
			static string CreateString(string cString)
			{
				return cString;
			}

			static StringMarshaller()
			{
				stringDelegate = new StringCallback(CreateString);
				SWIGRegisterStringCallback_BrimetoBrasatecTotalStation(stringDelegate);
			}

			public delegate string StringCallback(string message);
		}

		public struct NativeBuffer
		{
			public IntPtr Pointer;
			public uint Length;

			public NativeBuffer(IntPtr pointer, uint length)
			{
				this.Pointer = pointer;
				this.Length = length;
			}
		}

		private class InvalidObservationCallbacks
		{
			private static InvalidMeasurementCallback invalidMeasurementDelegate;

			private static InvalidTrackingCallback invalidTrackingDelegate;

			/// <summary>
			/// The hash code of a fresh object serves as a per-process key that ties this module to
			/// its exception setter in the common helper.
			/// </summary>
			private static object moduleIdentifier;

			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="BrasatecInvalidMeasurementExceptionRegisterCallback")]
			public static extern void BrasatecInvalidMeasurementExceptionRegisterCallback(InvalidMeasurementCallback callback);

			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="BrasatecInvalidTrackingObservationsExceptionRegisterCallback")]
			public static extern void BrasatecInvalidTrackingObservationsExceptionRegisterCallback(InvalidTrackingCallback callback);

			[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="SetModuleTypeIdentifier_BrimetoBrasatecTotalStation")]
			public static extern void SetModuleTypeIdentifier_BrimetoBrasatecTotalStation(int identifier);

			static void SetPendingInvalidMeasurementException(bool horizontalAngleInvalid, bool verticalAngleInvalid, bool distanceInvalid)
			{
				// The observation container is passed as null because the native callback carries
				// only the three validity flags.
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::Brimeto.Brasatec.Interfaces.TotalStation.Observations.InvalidMeasurementException ((global::Brimeto.Brasatec.Interfaces.TotalStation.Observations.IObservationContainer)null, horizontalAngleInvalid, verticalAngleInvalid, distanceInvalid));
			}

			static void SetPendingInvalidTrackingObservationsException(bool horizontalAngleInvalid, bool verticalAngleInvalid, bool distanceInvalid)
			{
				global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException(new global::Brimeto.Brasatec.Interfaces.TotalStation.Observations.InvalidTrackingObservationsException ((global::Brimeto.Brasatec.Interfaces.TotalStation.Observations.IObservationContainer)null, horizontalAngleInvalid, verticalAngleInvalid, distanceInvalid));
			}

			static InvalidObservationCallbacks()
			{
				invalidMeasurementDelegate = new InvalidMeasurementCallback(SetPendingInvalidMeasurementException);
				invalidTrackingDelegate = new InvalidTrackingCallback(SetPendingInvalidTrackingObservationsException);
				// The same hash value is passed to the native module and to the common helper, so
				// errors raised through shared common code reach this module's pending state.
				moduleIdentifier = new object();
				SetModuleTypeIdentifier_BrimetoBrasatecTotalStation(moduleIdentifier.GetHashCode());
				global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.AddExceptionSetter(moduleIdentifier.GetHashCode(), new global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.BrasatecExceptionSetDelegate(global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.SetPendingException));
				// The identifier and the setter are registered before these callbacks, so the
				// module can be matched as soon as it is able to report.
				BrasatecInvalidMeasurementExceptionRegisterCallback(invalidMeasurementDelegate);
				BrasatecInvalidTrackingObservationsExceptionRegisterCallback(invalidTrackingDelegate);
			}

			public delegate void InvalidMeasurementCallback(bool horizontalAngleInvalid, bool verticalAngleInvalid, bool distanceInvalid);

			public delegate void InvalidTrackingCallback(bool horizontalAngleInvalid, bool verticalAngleInvalid, bool distanceInvalid);
		}
	}
}
