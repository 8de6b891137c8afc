/*
 * Wraps a native vector of calibration parameters. Unlike the type vectors, it can also be created
 * empty from managed code and grown with Add before being passed to runCalibrationBlocking.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of ICalibrationParameterProxy.
    /// </summary>
    public class CalibrationParameterVector : CommonVector<ICalibrationParameterProxy>
    {
        internal CalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// The new native vector is owned, so Dispose or the finalizer deletes it; the
        /// pending-error check runs after the wrapper already exists.
        /// </summary>
        public CalibrationParameterVector() : this(BrimetoBrasatecCommonPINVOKE.CSharp_new_CalibrationParameterVector(), true)
        {
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        internal static HandleRef getCPtr(CalibrationParameterVector obj)
        {
            // A null vector becomes a zero handle, which is what ICalibrationContainerProxy passes
            // to native code for a missing parameter list.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.Handle;
        }

        protected override void Delete(HandleRef vector)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationParameterVector(vector);
        }

        protected override uint Size(HandleRef vector)
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_size(vector);
        }

        protected override ICalibrationParameterProxy GetItem(HandleRef vector, int index)
        {
            // Each read builds a new wrapper with the ownership flag false, so two reads of the
            // same index give two distinct wrappers.
            return new ICalibrationParameterProxy(BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_getitem(vector, index), false);
        }

        public void Add(ICalibrationParameterProxy x)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_Add(Handle, ICalibrationParameterProxy.getCPtr(x));
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }
    }
}
