/*
 * Wraps a native distance-precision measurement parameter: a standard deviation that can be read
 * and set, plus a lower and an upper limit that can only be read. The constructor gives the
 * IMeasurementParameterProxy base the upcast pointer and keeps its own. Each call forwards to the
 * native binding and then throws any exception the binding left pending. Dispose deletes the
 * native object only when owned, clears the pointer and calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
    /// <summary>
    /// The distance precision parameter of a measurement.
    /// </summary>
    public class IMeasurementParameterDistancePrecisionProxy : IMeasurementParameterProxy
    {
        private HandleRef swigCPtr;

        internal IMeasurementParameterDistancePrecisionProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IMeasurementParameterDistancePrecisionProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IMeasurementParameterDistancePrecisionProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // Both conditions must hold for the delete, but the reset below runs either way,
                // so a repeated Dispose finds a zero handle and deletes nothing.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrasatecNativeBindings.CSharp_delete_IMeasurementParameterDistancePrecisionProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public virtual double getStandardDeviation()
        {
            double ret = BrasatecNativeBindings.CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual void setStandardDeviation(double standardDeviation)
        {
            // No range check against the limits is made on this side; the value goes straight to
            // native code, and only a pending native exception is turned into a throw.
            BrasatecNativeBindings.CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(swigCPtr, standardDeviation);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }

        public virtual double getStandardDeviationMinLimit()
        {
            // Read-only bound that is not cached, so each call goes to native code.
            double ret = BrasatecNativeBindings.CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }

        public virtual double getStandardDeviationMaxLimit()
        {
            double ret = BrasatecNativeBindings.CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(swigCPtr);
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            return ret;
        }
    }
}
