/*
 * Adapts a native vector of calibration steps to the CommonVector base by supplying its delete,
 * size and item-access calls. Items come back as non-owning step wrappers, so the native steps
 * stay owned by the vector and disposing an item does not delete it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of ICalibrationStepProxy.
    /// </summary>
    public class ICalibrationStepVector : CommonVector<ICalibrationStepProxy>
    {
        internal ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void Delete(HandleRef vector)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationStepVector(vector);
        }

        protected override uint Size(HandleRef vector)
        {
            return BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepVector_size(vector);
        }

        protected override ICalibrationStepProxy GetItem(HandleRef vector, int index)
        {
            // Each call builds a new wrapper, so two reads of the same index give distinct managed
            // objects over the same native pointer.
            return new ICalibrationStepProxy(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepVector_getitem(vector, index), false);
        }

        /// <summary>
        /// Hiding the base GetEnumerator lets foreach over a variable typed ICalibrationStepVector
        /// pick up the typed enumerator.
        /// </summary>
        public new ICalibrationStepVectorEnumerator GetEnumerator()
        {
            return new ICalibrationStepVectorEnumerator(this);
        }

        public sealed class ICalibrationStepVectorEnumerator : Enumerator
        {
            public ICalibrationStepVectorEnumerator(ICalibrationStepVector collection) : base(collection)
            {
            }
        }
    }
}
