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
        private const string LibraryName = "Brimeto.Brasatec.CSWrapped.Common";

        /// <summary>
        /// Raises the errors of the common native code in the module whose identifier comes with
        /// them; errors of no known module wait on this thread for the common proxies.
        /// </summary>
        public class BrasatecExceptionHelper
        {
            public delegate void BrasatecExceptionSetDelegate(Exception e);

            public delegate void BrasatecExceptionCallback(int moduleIdentifier, string message);

            private static readonly Dictionary<int, BrasatecExceptionSetDelegate> setters = new Dictionary<int, BrasatecExceptionSetDelegate>();

            private static readonly BrasatecExceptionCallback exceptionDelegate = new BrasatecExceptionCallback(SetPendingException);

            [ThreadStatic]
            private static Exception pendingException;

            [DllImport(LibraryName, EntryPoint="SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon")]
            private static extern void SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon(BrasatecExceptionCallback callback);

            static BrasatecExceptionHelper()
            {
                SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon(exceptionDelegate);
            }

            public static void AddExceptionSetter(int moduleIdentifier, BrasatecExceptionSetDelegate setter)
            {
                lock (setters)
                {
                    setters[moduleIdentifier] = setter;
                }
            }

            static void SetPendingException(int moduleIdentifier, string message)
            {
                BrasatecExceptionSetDelegate setter;
                lock (setters)
                {
                    setters.TryGetValue(moduleIdentifier, out setter);
                }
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
                var exception = pendingException;
                pendingException = null;
                if (exception != null) throw exception;
            }
        }

        static BrimetoBrasatecCommonPINVOKE()
        {
            RuntimeHelpers.RunClassConstructor(typeof(BrasatecExceptionHelper).TypeHandle);
        }

        [DllImport(LibraryName, EntryPoint="CSharp_new_IDriverProxy")]
        public static extern IntPtr CSharp_new_IDriverProxy();

        [DllImport(LibraryName, EntryPoint="CSharp_delete_IDriverProxy")]
        public static extern void CSharp_delete_IDriverProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_IDriverProxy_getBrimetoId")]
        public static extern string CSharp_IDriverProxy_getBrimetoId(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_IDriverProxy_createSensor")]
        public static extern IntPtr CSharp_IDriverProxy_createSensor(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_delete_ISensorProxy")]
        public static extern void CSharp_delete_ISensorProxy(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_connect")]
        public static extern void CSharp_ISensorProxy_connect(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_disconnect")]
        public static extern void CSharp_ISensorProxy_disconnect(HandleRef jarg1);

        [DllImport(LibraryName, EntryPoint="CSharp_ISensorProxy_isConnected")]
        public static extern bool CSharp_ISensorProxy_isConnected(HandleRef jarg1);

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
    }
}
