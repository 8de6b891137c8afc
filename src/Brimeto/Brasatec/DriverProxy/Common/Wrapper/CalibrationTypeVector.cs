/*
 * Binds CommonVector to the native entry points for a vector of calibration types;
 * IBrasatecCalibrationProxy.listSupportedCalibrationTypes returns it as an owned vector.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationTypeProxy.
    /// </summary>
    public class CalibrationTypeVector : CommonVector<CalibrationTypeProxy>
    {
        internal CalibrationTypeVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void Delete(HandleRef vector)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationTypeVector(vector);
        }

        protected override uint Size(HandleRef vector)
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationTypeVector_size(vector);
        }

        protected override CalibrationTypeProxy GetItem(HandleRef vector, int index)
        {
            // A native 2 reads as CalibrationTypeCollimationError, following the enum's
            // declaration order.
            return (CalibrationTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationTypeVector_getitem(vector, index);
        }
    }
}
