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
