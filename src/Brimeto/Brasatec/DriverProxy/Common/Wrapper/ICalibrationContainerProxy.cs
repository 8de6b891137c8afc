/*
 * Wraps one native calibration and exposes its steps, its supported parameter and requirement
 * types, its parameter and requirement objects, a blocking run and step-change listeners. Every
 * method passes the stored handle to the matching entry point and calls ThrowPendingException
 * afterwards. A native error parked on this thread therefore becomes an InvalidOperationException
 * from the method that caused it. Objects and vectors returned here are wrapped as owned, while
 * parameters and listeners passed in are referenced only by pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native calibration; the calibration kinds are reached through the static casts of the derived wrappers.
    /// </summary>
    public class ICalibrationContainerProxy : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native calibration;
        /// IBrasatecCalibrationProxy.getCalibration creates it with true.
        /// </summary>
        protected bool swigCMemOwn;

        internal ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ICalibrationContainerProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICalibrationContainerProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // The flag is cleared before the delete, so an explicit Dispose followed by the
                // finalizer frees the native calibration only once.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationContainerProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public virtual CalibrationTypeProxy getType()
        {
            // The native int maps by declaration order, so, for example, 3 becomes
            // CalibrationTypeTrunnionAxisError.
            CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_getType(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual ICalibrationStepVector getSteps()
        {
            // The step vector is owned by the returned wrapper and is deleted when that wrapper is
            // disposed or finalized.
            ICalibrationStepVector ret = new ICalibrationStepVector(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_getSteps(swigCPtr), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes()
        {
            CalibrationParameterTypeVector ret = new CalibrationParameterTypeVector(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(swigCPtr), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy type)
        {
            // Returns a new owned parameter, which can be added to a CalibrationParameterVector
            // with Add before running.
            ICalibrationParameterProxy ret = new ICalibrationParameterProxy(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_createParameter(swigCPtr, (int)type), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes()
        {
            CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type)
        {
            // The requirement object is wrapped as owned, like the other objects this container
            // returns.
            ICalibrationRequirementProxy ret = new ICalibrationRequirementProxy(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_getCalibrationRequirement(swigCPtr, (int)type), true);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
            return ret;
        }

        public virtual void runCalibrationBlocking(CalibrationParameterVector parameters)
        {
            // Returns once the native run call returns. Passing null sends a zero pointer, because
            // CalibrationParameterVector.getCPtr maps null to an empty handle.
            BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_runCalibrationBlocking(swigCPtr, CalibrationParameterVector.getCPtr(parameters));
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener)
        {
            // Only the listener's native pointer is passed. This class stores no reference to the
            // managed listener, so nothing here keeps it reachable while it is registered.
            BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public virtual void removeAllCalibrationStepChangedListener()
        {
            // Clears every listener registered on the native calibration in one call.
            BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationContainerProxy_removeAllCalibrationStepChangedListener(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }
    }
}
