/*
 * Fills the three CommonVector hooks with the native entry points for a vector of calibration
 * parameter types, so counting, indexing, enumeration and deletion all come from the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationParameterTypeProxy.
    /// </summary>
    public class CalibrationParameterTypeVector : CommonVector<CalibrationParameterTypeProxy>
    {
        internal CalibrationParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void Delete(HandleRef vector)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationParameterTypeVector(vector);
        }

        protected override uint Size(HandleRef vector)
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterTypeVector_size(vector);
        }

        protected override CalibrationParameterTypeProxy GetItem(HandleRef vector, int index)
        {
            // The native int is cast without a range check, so a value with no declared member
            // still comes back as an enum value.
            return (CalibrationParameterTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterTypeVector_getitem(vector, index);
        }
    }
}
