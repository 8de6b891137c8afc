/*
 * Declares P/Invoke entry points into the native library Brimeto.Brasatec.CSWrapped.TotalStation,
 * one static extern method per exported function. Each binds by the exact name in EntryPoint, not
 * by its C# name. Native objects cross the boundary as IntPtr: calls that create or fetch an
 * object return a raw pointer, and calls that act on an existing object take it as a HandleRef,
 * which keeps the managed wrapper from being collected until the native call returns. The library
 * and each entry point are resolved on first call, so a missing library or export shows up then as
 * DllNotFoundException or EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Calibration
{
	internal partial class BrasatecNativeBindings
	{
		/// <summary>
		/// The C# name drops the CSharp_ prefix of the export. The returned pointer is the object
		/// that the TiltStateVector size, getitem and delete calls below take back inside a
		/// HandleRef.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TiltStateVector")]
		public static extern global::System.IntPtr new_TiltStateVector();

		/// <summary>
		/// The object is passed as a HandleRef so its managed owner stays reachable for the whole
		/// call, even if the caller holds no other reference to it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TiltStateVector")]
		public static extern void delete_TiltStateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// The size comes back as uint. Cast to int for getitem's index, any count above
		/// 2,147,483,647 wraps negative, so elements past int.MaxValue cannot be reached through
		/// getitem.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TiltStateVector_size")]
		public static extern uint TiltStateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// The element comes back as a plain int, so any enum it stands for is recovered by a cast
		/// on the managed side. Nothing here checks the index against TiltStateVector_size.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TiltStateVector_getitem")]
		public static extern int TiltStateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// This has the same four-call shape as TiltStateVector (new, delete, size, getitem); only
		/// the export names differ.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TrackingModeVector")]
		public static extern global::System.IntPtr new_TrackingModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TrackingModeVector")]
		public static extern void delete_TrackingModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingModeVector_size")]
		public static extern uint TrackingModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TrackingModeVector_getitem")]
		public static extern int TrackingModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// This is the same shape again; elements come back as int, so mapping them to target types
		/// is done by the caller.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TargetTypeVector")]
		public static extern global::System.IntPtr new_TargetTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TargetTypeVector")]
		public static extern void delete_TargetTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TargetTypeVector_size")]
		public static extern uint TargetTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TargetTypeVector_getitem")]
		public static extern int TargetTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// This is the same four-call vector shape, for aiming parameter types.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_TargetAimingParameterTypeVector")]
		public static extern global::System.IntPtr new_TargetAimingParameterTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TargetAimingParameterTypeVector")]
		public static extern void delete_TargetAimingParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TargetAimingParameterTypeVector_size")]
		public static extern uint TargetAimingParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TargetAimingParameterTypeVector_getitem")]
		public static extern int TargetAimingParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// This is the same four-call vector shape; the next group differs only in holding states
		/// instead of types.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StatusLightTypeVector")]
		public static extern global::System.IntPtr new_StatusLightTypeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_StatusLightTypeVector")]
		public static extern void delete_StatusLightTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightTypeVector_size")]
		public static extern uint StatusLightTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightTypeVector_getitem")]
		public static extern int StatusLightTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StatusLightStateVector")]
		public static extern global::System.IntPtr new_StatusLightStateVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_StatusLightStateVector")]
		public static extern void delete_StatusLightStateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightStateVector_size")]
		public static extern uint StatusLightStateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StatusLightStateVector_getitem")]
		public static extern int StatusLightStateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// Only delete exports are declared for these three event objects, with no new_
		/// counterpart. Their pointers therefore reach managed code through other calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TiltStateChangedEvent")]
		public static extern void delete_TiltStateChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TiltChangedEvent")]
		public static extern void delete_TiltChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_TargetChangedEvent")]
		public static extern void delete_TargetChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// The state is returned as a plain int, like the vector getitem calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TiltStateChangedEvent_getTiltState")]
		public static extern int TiltStateChangedEvent_getTiltState(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// This returns an IntPtr rather than a value, so the tilt is a native object that must be
		/// wrapped before use. The signature does not say who owns it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_TiltChangedEvent_getTilt")]
		public static extern global::System.IntPtr TiltChangedEvent_getTilt(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// Upcast takes and returns a raw IntPtr, not a HandleRef, so no managed owner is kept
		/// alive during the call. The input pointer has to stay valid on its own until the call
		/// returns.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILongServiceInfo_SWIGUpcast")]
		public static extern global::System.IntPtr ILongServiceInfo_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILongServiceInfo")]
		public static extern void delete_ILongServiceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// This returns a 32-bit C# int, unlike ILongLongServiceInfo_getValue below, which returns
		/// a 64-bit long.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILongServiceInfo_getValue")]
		public static extern int ILongServiceInfo_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILongLongServiceInfo_SWIGUpcast")]
		public static extern global::System.IntPtr ILongLongServiceInfo_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILongLongServiceInfo")]
		public static extern void delete_ILongLongServiceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// The result is 64-bit, so a value such as 3,000,000,000 fits here but would not fit the
		/// int of ILongServiceInfo_getValue.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILongLongServiceInfo_getValue")]
		public static extern long ILongLongServiceInfo_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

		/// <summary>
		/// From here on the C# names keep the CSharp_ prefix of the export. Both styles bind by
		/// EntryPoint, so renaming a C# method leaves the binding unchanged as long as EntryPoint
		/// stays.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILaserNeedsServiceInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ILaserNeedsServiceInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILaserNeedsServiceInfoProxy")]
		public static extern void CSharp_delete_ILaserNeedsServiceInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILaserLowPowerRuntimeInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ILaserLowPowerRuntimeInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILaserLowPowerRuntimeInfoProxy")]
		public static extern void CSharp_delete_ILaserLowPowerRuntimeInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILaserHighPowerRuntimeInfoProxy_SWIGUpcast")]
		public static extern global::System.IntPtr CSharp_ILaserHighPowerRuntimeInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILaserHighPowerRuntimeInfoProxy")]
		public static extern void CSharp_delete_ILaserHighPowerRuntimeInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);


        /// <summary>
        /// This returns a native object pointer, not a value. The preset and variable direction
        /// getters each return their own pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection")]
        public static extern IntPtr CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnProxy_getJoystickTurnVariableDirection")]
        public static extern IntPtr CSharp_IJoystickTurnProxy_getJoystickTurnVariableDirection(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IJoystickTurnProxy")]
        public static extern void CSharp_delete_IJoystickTurnProxy(HandleRef jarg1);

        /// <summary>
        /// Speeds cross the boundary as doubles passed by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_getMaximumSpeed")]
        public static extern double CSharp_IJoystickTurnVariableDirectionProxy_getMaximumSpeed(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_getHorizontalSpeed")]
        public static extern double CSharp_IJoystickTurnVariableDirectionProxy_getHorizontalSpeed(HandleRef jarg1);

        /// <summary>
        /// Nothing on this side holds the speed to getMaximumSpeed; any limit is applied by the
        /// caller or the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_setHorizontalSpeed")]
        public static extern void CSharp_IJoystickTurnVariableDirectionProxy_setHorizontalSpeed(HandleRef jarg1, double jarg2);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_getVerticalSpeed")]
        public static extern double CSharp_IJoystickTurnVariableDirectionProxy_getVerticalSpeed(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_setVerticalSpeed")]
        public static extern void CSharp_IJoystickTurnVariableDirectionProxy_setVerticalSpeed(HandleRef jarg1, double jarg2);

        /// <summary>
        /// Like the other upcasts, this works on raw pointers with no keep-alive.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IJoystickTurnVariableDirectionProxy_SWIGUpcast")]
        public static extern IntPtr CSharp_IJoystickTurnVariableDirectionProxy_SWIGUpcast(IntPtr jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IJoystickTurnVariableDirectionProxy")]
        public static extern void CSharp_delete_IJoystickTurnVariableDirectionProxy(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation")]
        public static extern double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(HandleRef jarg1);

        /// <summary>
        /// The setter does not consult the MinLimit and MaxLimit getters declared further down.
        /// Keeping the value within them is left to callers or the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation")]
        public static extern void CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(HandleRef jarg1, double jarg2);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_SWIGUpcast")]
        public static extern IntPtr CSharp_IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(IntPtr jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IMeasurementParameterDistancePrecisionProxy")]
        public static extern void CSharp_delete_IMeasurementParameterDistancePrecisionProxy(HandleRef jarg1);

        /// <summary>
        /// This returns a native object pointer that needs wrapping before its members can be
        /// called.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStartupConfigurationProxy_getBrasatecStartupConfiguration")]
        public static extern IntPtr CSharp_IBrasatecStartupConfigurationProxy_getBrasatecStartupConfiguration(HandleRef jarg1);

        /// <summary>
        /// The list comes back as a pointer, not a managed collection, so its contents can only be
        /// read through further native calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStartupConfigurationProxy_listSupportedStartupModes")]
        public static extern IntPtr CSharp_IBrasatecStartupConfigurationProxy_listSupportedStartupModes(HandleRef jarg1);

        /// <summary>
        /// The startup mode goes both ways as a plain int, so it is cast to and from any enum on
        /// the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStartupConfigurationProxy_getStartupMode")]
        public static extern int CSharp_IBrasatecStartupConfigurationProxy_getStartupMode(HandleRef jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStartupConfigurationProxy_setStartupMode")]
        public static extern void CSharp_IBrasatecStartupConfigurationProxy_setStartupMode(HandleRef jarg1, int jarg2);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IBrasatecStartupConfigurationProxy_SWIGUpcast")]
        public static extern IntPtr CSharp_IBrasatecStartupConfigurationProxy_SWIGUpcast(IntPtr jarg1);

        [global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_IBrasatecStartupConfigurationProxy")]
        public static extern void CSharp_delete_IBrasatecStartupConfigurationProxy(HandleRef jarg1);
		/// <summary>
		/// These are the same four vector calls in the unprefixed style, for startup modes.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_StartupModeVector")]
		public static extern global::System.IntPtr new_StartupModeVector();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_StartupModeVector")]
		public static extern void delete_StartupModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StartupModeVector_size")]
		public static extern uint StartupModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_StartupModeVector_getitem")]
		public static extern int StartupModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

		/// <summary>
		/// Unlike the other objects here, the listener has a constructor export, so its pointer
		/// starts on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_new_ILinkQualityListenerProxy")]
		public static extern IntPtr CSharp_new_ILinkQualityListenerProxy();

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_delete_ILinkQualityListenerProxy")]
		public static extern void CSharp_delete_ILinkQualityListenerProxy(HandleRef jarg1);

		/// <summary>
		/// Both arguments are HandleRefs, so the listener and the second object are both kept
		/// reachable until the call returns.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILinkQualityListenerProxy_linkQuality")]
		public static extern void CSharp_ILinkQualityListenerProxy_linkQuality(HandleRef jarg1, HandleRef jarg2);

		/// <summary>
		/// The managed delegate is marshaled to a native function pointer. The marshaler does not
		/// keep the delegate alive after this call, so the caller must hold a reference to it as
		/// long as native code may invoke it, or the callback fails once the delegate is collected.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_ILinkQualityListenerProxy_director_connect")]
		public static extern void CSharp_ILinkQualityListenerProxy_director_connect(HandleRef jarg1, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ILinkQualityListenerProxy.SwigDelegateILinkQualityListenerProxy_0 delegate0);

		/// <summary>
		/// MinLimit and MaxLimit are plain getters, read fresh on each call.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit")]
		public static extern double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(HandleRef jarg1);

		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit")]
		public static extern double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(HandleRef jarg1);

		/// <summary>
		/// The byte array is pinned and passed as a pointer to its first element only for this
		/// call. Native code must not keep that pointer, and the separate int is not checked here
		/// against the array's Length.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Brimeto.Brasatec.CSWrapped.TotalStation", EntryPoint="CSharp_IDisplayElementBitmapProxy_setStream")]
		public static extern void CSharp_IDisplayElementBitmapProxy_setStream(HandleRef jarg1, byte[] jarg2, int jarg3);

	}
}
