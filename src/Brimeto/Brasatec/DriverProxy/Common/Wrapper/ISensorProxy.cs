/*
 * Gives managed code a native sensor's connection control and the typed interfaces it exposes. A
 * sensor comes from IDriverProxy.createSensor as an owning wrapper, so disposing it deletes the
 * native sensor, while interfaces obtained from it do not own their native objects. Every native
 * call is followed by a pending-exception check, so errors from connect, disconnect or the queries
 * are raised as soon as the native call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Managed proxy of a native sensor: the connection and the instrument interfaces it offers.
    /// </summary>
    public class ISensorProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ISensorProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps the wrapper reachable during each native call, so finalization
            // cannot delete the sensor mid-call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~ISensorProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // Zeroing the handle inside this check makes a repeated Dispose, or the finalizer
                // after Dispose, a no-op.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.CSharp_delete_ISensorProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public virtual void connect()
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_ISensorProxy_connect(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public virtual void disconnect()
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_ISensorProxy_disconnect(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public virtual bool isConnected()
        {
            bool ret = BrimetoBrasatecCommonPINVOKE.CSharp_ISensorProxy_isConnected(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual bool isSupported(BrasatecInterfaceTypeProxy type)
        {
            // The enum is passed to native code as its integer value, so the native side sees only
            // the member's number.
            bool ret = BrimetoBrasatecCommonPINVOKE.CSharp_ISensorProxy_isSupported(swigCPtr, (int)type);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        /// <summary>
        /// The interface belongs to the native sensor, so the proxy does not own it.
        /// </summary>
        public virtual IBrasatecInterfaceProxy getInterface(BrasatecInterfaceTypeProxy type)
        {
            IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.CSharp_ISensorProxy_getInterface(swigCPtr, (int)type);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            // A zero pointer becomes null; because the wrapper does not own the interface,
            // disposing it leaves the native interface in place.
            return (cPtr == IntPtr.Zero) ? null : new IBrasatecInterfaceProxy(cPtr, false);
        }
    }
}
