/*
 * Exposes a native driver's startup configuration: which startup modes it supports and which one
 * is set. A caller gets it from a general interface wrapper through the static
 * getBrasatecStartupConfiguration, which returns a non-owning wrapper. The class keeps the derived
 * native pointer for its own calls while the base holds the upcast pointer, and both share the
 * base's ownership flag. Native errors are held as a pending exception that each of its query and
 * set methods takes and throws after its native call.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
    /// <summary>
    /// The startup configuration feature of the native driver.
    /// </summary>
    public class IBrasatecStartupConfigurationProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base is given the upcast pointer, while this class keeps the original pointer for
        /// its own native calls, so the two hold separate handles.
        /// </summary>
        internal IBrasatecStartupConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IBrasatecStartupConfigurationProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IBrasatecStartupConfigurationProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IBrasatecStartupConfigurationProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // For an owning wrapper the derived object is deleted here and the shared flag
                // cleared, so base.Dispose below only zeroes its own handle instead of deleting
                // the same object again through the upcast pointer.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrasatecNativeBindings.CSharp_delete_IBrasatecStartupConfigurationProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static IBrasatecStartupConfigurationProxy getBrasatecStartupConfiguration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj)
        {
            IntPtr cPtr = BrasatecNativeBindings.CSharp_IBrasatecStartupConfigurationProxy_getBrasatecStartupConfiguration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
            // The wrapper is built before the error check; since it does not own the native
            // object, dropping it when an exception is thrown deletes nothing.
            IBrasatecStartupConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecStartupConfigurationProxy(cPtr, false);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual StartupModeVector listSupportedStartupModes()
        {
            // The returned vector is created as the owner of the native vector the call returns.
            StartupModeVector ret = new StartupModeVector(BrasatecNativeBindings.CSharp_IBrasatecStartupConfigurationProxy_listSupportedStartupModes(swigCPtr), true);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual StartupModeProxy getStartupMode()
        {
            // The mode travels as an integer in both directions, so the native side sees and
            // returns only the enum member's number.
            StartupModeProxy ret = (StartupModeProxy)BrasatecNativeBindings.CSharp_IBrasatecStartupConfigurationProxy_getStartupMode(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void setStartupMode(StartupModeProxy startupMode)
        {
            BrasatecNativeBindings.CSharp_IBrasatecStartupConfigurationProxy_setStartupMode(swigCPtr, (int)startupMode);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }
    }
}
