/*
 * Wraps a native joystick-turn object that has separate horizontal and vertical speeds and a
 * maximum speed, and forwards every get and set to a native binding through the held pointer. The
 * constructor hands an upcast pointer to the IJoystickTurnProxy base and keeps the uncast one for
 * this type's own calls. After each native call, an exception left pending by the binding layer is
 * thrown before any value is returned. Dispose, called directly or from the finalizer, deletes the
 * native object only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
    /// <summary>
    /// A joystick turn with free horizontal and vertical speeds.
    /// </summary>
    public class IJoystickTurnVariableDirectionProxy : IJoystickTurnProxy
    {
        /// <summary>
        /// Pointer to the object as this derived type; the base was given the upcast form of the
        /// same object.
        /// </summary>
        private HandleRef swigCPtr;

        internal IJoystickTurnVariableDirectionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IJoystickTurnVariableDirectionProxy obj)
        {
            // A null wrapper yields a zero handle instead of causing a NullReferenceException.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IJoystickTurnVariableDirectionProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // The flag is cleared before the delete, so a repeated Dispose cannot delete the
                // native object twice.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrasatecNativeBindings.CSharp_delete_IJoystickTurnVariableDirectionProxy(swigCPtr);
                }
                // Reset even when the object was not owned, so any later call on this wrapper
                // passes a zero handle.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public virtual double getMaximumSpeed()
        {
            double ret = BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_getMaximumSpeed(swigCPtr);
            // Errors raised in native code show up only through this pending state, so the check
            // must follow the call.
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual double getHorizontalSpeed()
        {
            double ret = BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_getHorizontalSpeed(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void setHorizontalSpeed(double speed)
        {
            BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_setHorizontalSpeed(swigCPtr, speed);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }

        public virtual double getVerticalSpeed()
        {
            double ret = BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_getVerticalSpeed(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void setVerticalSpeed(double speed)
        {
            BrasatecNativeBindings.CSharp_IJoystickTurnVariableDirectionProxy_setVerticalSpeed(swigCPtr, speed);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }
    }
}
