/*
 * Binds CommonVector to the native entry points for a vector of calibration requirement types;
 * ICalibrationContainerProxy.listSupportedCalibrationRequirementTypes returns it as an owned
 * vector.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationRequirementTypeProxy.
    /// </summary>
    public class CalibrationRequirementTypeVector : CommonVector<CalibrationRequirementTypeProxy>
    {
        internal CalibrationRequirementTypeVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void Delete(HandleRef vector)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationRequirementTypeVector(vector);
        }

        protected override uint Size(HandleRef vector)
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationRequirementTypeVector_size(vector);
        }

        protected override CalibrationRequirementTypeProxy GetItem(HandleRef vector, int index)
        {
            // Casts the native int straight to CalibrationRequirementTypeProxy, so 0 is
            // Calibrationrequirementtype_vertical and 1 is
            // Calibrationrequirementtype_slopedistance.
            return (CalibrationRequirementTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationRequirementTypeVector_getitem(vector, index);
        }
    }
}
