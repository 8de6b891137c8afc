/*
 * Declares the managed entry points into the common native library and routes the errors that
 * native code reports. Before any entry point of the outer class is used, its static constructor
 * forces BrasatecExceptionHelper to register a callback with the native side. Native code calls
 * that callback with a module identifier and a message. The helper then either hands an
 * InvalidOperationException to the setter registered for that module or parks it on the calling
 * thread. Wrappers call ThrowPendingException after each native call, which rethrows a parked
 * error on the same thread. Native objects go in as HandleRef and come back as IntPtr for the
 * wrappers to own or borrow.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Entry points of the common native library, shared by every instrument module.
    /// </summary>
    internal class BrimetoBrasatecCommonPINVOKE
    {
        /// <summary>
        /// Every DllImport below resolves against this one library name, so renaming the library
        /// means changing only this constant.
        /// </summary>
        private const string LibraryName = "Brimeto.Brasatec.CSWrapped.Common";

        /// <summary>
        /// Raises the errors of the common native code in the module whose identifier comes with
        /// them; errors of no known module wait on this thread for the common proxies.
        /// </summary>
        public class BrasatecExceptionHelper
        {
            /// <summary>
            /// Signature of a module's handler; it receives the InvalidOperationException built
            /// from the native message.
            /// </summary>
            public delegate void BrasatecExceptionSetDelegate(Exception e);

            /// <summary>
            /// Shape that native code calls back with; the module identifier selects the setter in
            /// setters.
            /// </summary>
            public delegate void BrasatecExceptionCallback(int moduleIdentifier, string message);

            /// <summary>
            /// One setter per module identifier, shared by all threads; every read and write takes
            /// a lock on the dictionary itself.
            /// </summary>
            private static readonly Dictionary<int, BrasatecExceptionSetDelegate> setters = new Dictionary<int, BrasatecExceptionSetDelegate>();

            /// <summary>
            /// Kept in a static field so the delegate handed to native code stays reachable for the
            /// life of the process and the garbage collector cannot collect it while native code
            /// still holds it.
            /// </summary>
            private static readonly BrasatecExceptionCallback exceptionDelegate = new BrasatecExceptionCallback(SetPendingException);

            /// <summary>
            /// ThreadStatic, so each thread has its own slot. An error parked by a native call is
            /// seen only by ThrowPendingException on that same thread, and a later unrouted error
            /// on that thread overwrites an earlier one that was never thrown.
            /// </summary>
            [ThreadStatic]
            private static Exception pendingException;

            /// <summary>
            /// Hands the callback to the native library; it is called once, from the static
            /// constructor below.
            /// </summary>
            [DllImport(LibraryName, EntryPoint="SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon")]
            private static extern void SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon(BrasatecExceptionCallback callback);

            static BrasatecExceptionHelper()
            {
                // Runs the first time the helper type is touched, which the outer static
                // constructor guarantees.
                SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon(exceptionDelegate);
            }

            public static void AddExceptionSetter(int moduleIdentifier, BrasatecExceptionSetDelegate setter)
            {
                lock (setters)
                {
                    // Indexer assignment, so registering the same identifier twice replaces the
                    // earlier setter instead of throwing.
                    setters[moduleIdentifier] = setter;
                }
            }

            /// <summary>
            /// Called from native code. An identifier with a registered setter sends the exception
            /// to that setter and nothing is parked; an identifier with no setter parks the
            /// exception in pendingException for the common wrappers to throw.
            /// </summary>
            static void SetPendingException(int moduleIdentifier, string message)
            {
                BrasatecExceptionSetDelegate setter;
                // Only the lookup is locked; the setter runs after the lock is released, so setter
                // code never runs while other threads wait on the dictionary.
                lock (setters)
                {
                    setters.TryGetValue(moduleIdentifier, out setter);
                }
                // The message is wrapped as it is; the module identifier is not kept in the
                // exception.
                var exception = new InvalidOperationException(message);
                if (setter != null)
                    setter(exception);
                else
                    pendingException = exception;
            }

            /// <summary>
            /// Throws the error that the last common native call left on this thread, if any.
            /// </summary>
            public static void ThrowPendingException()
            {
                // Read and cleared before throwing, so each parked error is thrown once and the
                // next call on this thread starts clean.
                var exception = pendingException;
                pendingException = null;
                if (exception != null) throw exception;
            }
        }

        static BrimetoBrasatecCommonPINVOKE()
        {
            // Forces the helper's static constructor to run now, so the native callback is
            // registered before any entry point below is first called, even if no code has touched
            // the helper yet.
            RuntimeHelpers.RunClassConstructor(typeof(BrasatecExceptionHelper).TypeHandle);
        }

        /// <summary>
        /// Each HandleRef parameter carries the native pointer together with its managed wrapper,
        /// which keeps the wrapper from being finalized, and its native object deleted, while the
        /// call is running.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_new_IDriverProxy")]
        public static extern IntPtr CSharp_new_IDriverProxy();

        [DllImport(LibraryName, EntryPoint="CSharp_delete_IDriverProxy")]
        public static extern void CSharp_delete_IDriverProxy(HandleRef jarg1);

        /// <summary>
        /// The returned native string is marshaled into a new managed string.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_IDriverProxy_getBrimetoId")]
        public static extern string CSharp_IDriverProxy_getBrimetoId(HandleRef jarg1);

        /// <summary>
        /// Returns the native sensor as a raw pointer; wrapping it, and deciding who deletes it, is
        /// left to the caller.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_IDriverProxy_createSensor")]
        public static extern IntPtr CSharp_IDriverProxy_createSensor(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ISensorProxy")]
        public static extern void CSharp_delete_ISensorProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_connect")]
        public static extern void CSharp_ISensorProxy_connect(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_disconnect")]
        public static extern void CSharp_ISensorProxy_disconnect(HandleRef jarg1);

        /// <summary>
        /// Uses the default marshaling for a bool return, a four-byte value where zero is false.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_isConnected")]
        public static extern bool CSharp_ISensorProxy_isConnected(HandleRef jarg1);

        /// <summary>
        /// The int argument is the numeric value of a proxy enum, cast by the caller.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_isSupported")]
        public static extern bool CSharp_ISensorProxy_isSupported(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_getInterface")]
        public static extern IntPtr CSharp_ISensorProxy_getInterface(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_BrasatecExceptionProxy")]
        public static extern void CSharp_delete_BrasatecExceptionProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_new_SphericalAnglesProxy")]
        public static extern IntPtr CSharp_new_SphericalAnglesProxy(double jarg1, double jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_SphericalAnglesProxy")]
        public static extern void CSharp_delete_SphericalAnglesProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_SphericalAnglesProxy_getHorizontalAngle")]
        public static extern double CSharp_SphericalAnglesProxy_getHorizontalAngle(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_SphericalAnglesProxy_getVerticalAngle")]
        public static extern double CSharp_SphericalAnglesProxy_getVerticalAngle(HandleRef jarg1);

        /// <summary>
        /// Vector sizes come back as uint; CommonVector.Count casts them to int.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationTypeVector_size")]
        public static extern uint CSharp_CalibrationTypeVector_size(HandleRef jarg1);

        /// <summary>
        /// getitem takes a signed int index and returns the element's enum value as an int, which
        /// the typed vector casts to its enum.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationTypeVector_getitem")]
        public static extern int CSharp_CalibrationTypeVector_getitem(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_CalibrationTypeVector")]
        public static extern void CSharp_delete_CalibrationTypeVector(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationRequirementTypeVector_size")]
        public static extern uint CSharp_CalibrationRequirementTypeVector_size(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationRequirementTypeVector_getitem")]
        public static extern int CSharp_CalibrationRequirementTypeVector_getitem(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_CalibrationRequirementTypeVector")]
        public static extern void CSharp_delete_CalibrationRequirementTypeVector(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationParameterTypeVector_size")]
        public static extern uint CSharp_CalibrationParameterTypeVector_size(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationParameterTypeVector_getitem")]
        public static extern int CSharp_CalibrationParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_CalibrationParameterTypeVector")]
        public static extern void CSharp_delete_CalibrationParameterTypeVector(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationStepVector_size")]
        public static extern uint CSharp_ICalibrationStepVector_size(HandleRef jarg1);

        /// <summary>
        /// Vectors of objects return an IntPtr for each element instead of an int.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationStepVector_getitem")]
        public static extern IntPtr CSharp_ICalibrationStepVector_getitem(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationStepVector")]
        public static extern void CSharp_delete_ICalibrationStepVector(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationParameterVector_size")]
        public static extern uint CSharp_CalibrationParameterVector_size(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationParameterVector_getitem")]
        public static extern IntPtr CSharp_CalibrationParameterVector_getitem(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_CalibrationParameterVector")]
        public static extern void CSharp_delete_CalibrationParameterVector(HandleRef jarg1);

        /// <summary>
        /// Creates an empty native parameter vector; the public constructor of
        /// CalibrationParameterVector owns the result.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_new_CalibrationParameterVector")]
        public static extern IntPtr CSharp_new_CalibrationParameterVector();

        /// <summary>
        /// Appends the native parameter behind the second handle to the vector behind the first.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_CalibrationParameterVector_Add")]
        public static extern void CSharp_CalibrationParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationStepProxy_getType")]
        public static extern int CSharp_ICalibrationStepProxy_getType(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationStepProxy")]
        public static extern void CSharp_delete_ICalibrationStepProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationParameterProxy")]
        public static extern void CSharp_delete_ICalibrationParameterProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationResultProxy")]
        public static extern void CSharp_delete_ICalibrationResultProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationRequirementProxy_getType")]
        public static extern int CSharp_ICalibrationRequirementProxy_getType(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationRequirementProxy")]
        public static extern void CSharp_delete_ICalibrationRequirementProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_getType")]
        public static extern int CSharp_ICalibrationContainerProxy_getType(HandleRef jarg1);

        /// <summary>
        /// Container queries return new native vectors. The container wrapper marks each one as
        /// owned, so it is deleted when its wrapper is disposed or finalized.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_getSteps")]
        public static extern IntPtr CSharp_ICalibrationContainerProxy_getSteps(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes")]
        public static extern IntPtr CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_createParameter")]
        public static extern IntPtr CSharp_ICalibrationContainerProxy_createParameter(HandleRef jarg1, int jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes")]
        public static extern IntPtr CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_getCalibrationRequirement")]
        public static extern IntPtr CSharp_ICalibrationContainerProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

        /// <summary>
        /// Takes the container and a parameter vector; a null vector arrives as a zero pointer
        /// through CalibrationParameterVector.getCPtr.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_runCalibrationBlocking")]
        public static extern void CSharp_ICalibrationContainerProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener")]
        public static extern void CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener")]
        public static extern void CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationContainerProxy_removeAllCalibrationStepChangedListener")]
        public static extern void CSharp_ICalibrationContainerProxy_removeAllCalibrationStepChangedListener(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationContainerProxy")]
        public static extern void CSharp_delete_ICalibrationContainerProxy(HandleRef jarg1);

        /// <summary>
        /// Takes a generic interface pointer and returns the calibration interface behind it, or a
        /// zero pointer, which IBrasatecCalibrationProxy.getBrasatecCalibration turns into null.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_IBrasatecCalibrationProxy_getBrasatecCalibration")]
        public static extern IntPtr CSharp_IBrasatecCalibrationProxy_getBrasatecCalibration(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes")]
        public static extern IntPtr CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_IBrasatecCalibrationProxy_getCalibration")]
        public static extern IntPtr CSharp_IBrasatecCalibrationProxy_getCalibration(HandleRef jarg1, int jarg2);

        /// <summary>
        /// Converts a calibration interface pointer to the base interface pointer that
        /// IBrasatecInterfaceProxy stores. The derived wrapper keeps the original pointer for its
        /// own calls and gives the converted one to its base.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_IBrasatecCalibrationProxy_SWIGUpcast")]
        public static extern IntPtr CSharp_IBrasatecCalibrationProxy_SWIGUpcast(IntPtr jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_IBrasatecCalibrationProxy")]
        public static extern void CSharp_delete_IBrasatecCalibrationProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_new_ICalibrationStepChangedListenerProxy")]
        public static extern IntPtr CSharp_new_ICalibrationStepChangedListenerProxy();

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ICalibrationStepChangedListenerProxy")]
        public static extern void CSharp_delete_ICalibrationStepChangedListenerProxy(HandleRef jarg1);

        /// <summary>
        /// Invokes the native listener's step-changed method with a listener handle and a step
        /// handle.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged")]
        public static extern void CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged(HandleRef jarg1, HandleRef jarg2);

        /// <summary>
        /// Hands a managed delegate to the native listener object behind the handle.
        /// </summary>
        [DllImport(LibraryName, EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_director_connect")]
        public static extern void CSharp_ICalibrationStepChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 delegate0);
    }
}
