/*
 * Wraps a native joystick turn and offers two static casts that view it as a preset-direction or a
 * variable-direction turn. Both casts return non-owning wrappers over the pointer the native side
 * returns, or null when it returns zero, so disposing a cast result never deletes the turn. The
 * turn wrapper itself deletes the native turn only when it owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
    /// <summary>
    /// A joystick turn created by the joystick feature; its kinds are reached through the static casts.
    /// </summary>
    public class IJoystickTurnProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal IJoystickTurnProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// GetHandle maps null to a zero handle, so the static casts can be given a null turn and
        /// pass a null pointer on to native code.
        /// </summary>
        internal static HandleRef GetHandle(IJoystickTurnProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IJoystickTurnProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // Ownership is cleared before the delete and the handle zeroed afterwards, so
                // Dispose and the finalizer together delete at most once.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrasatecNativeBindings.CSharp_delete_IJoystickTurnProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public static IJoystickTurnPresetDirectionProxy getJoystickTurnPresetDirection(IJoystickTurnProxy iObj)
        {
            IntPtr cPtr = BrasatecNativeBindings.CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection(IJoystickTurnProxy.GetHandle(iObj));
            // The cast result is wrapped before the error check; as it does not own the native
            // object, discarding it on an exception frees nothing.
            IJoystickTurnPresetDirectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnPresetDirectionProxy(cPtr, false);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public static IJoystickTurnVariableDirectionProxy getJoystickTurnVariableDirection(IJoystickTurnProxy iObj)
        {
            IntPtr cPtr = BrasatecNativeBindings.CSharp_IJoystickTurnProxy_getJoystickTurnVariableDirection(IJoystickTurnProxy.GetHandle(iObj));
            // Same pattern as the preset cast; a null result means the native side returned no
            // variable-direction view for this turn.
            IJoystickTurnVariableDirectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnVariableDirectionProxy(cPtr, false);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }
    }
}
