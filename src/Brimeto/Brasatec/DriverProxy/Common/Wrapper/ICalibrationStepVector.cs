using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of ICalibrationStepProxy, read by index.
    /// </summary>
    public class ICalibrationStepVector : IEnumerable<ICalibrationStepProxy>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~ICalibrationStepVector()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_ICalibrationStepVector(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepVector_size(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public ICalibrationStepProxy this[int index]
        {
            get
            {
                ICalibrationStepProxy ret = new ICalibrationStepProxy(BrimetoBrasatecCommonPINVOKE.CSharp_ICalibrationStepVector_getitem(swigCPtr, index), false);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        IEnumerator<ICalibrationStepProxy> IEnumerable<ICalibrationStepProxy>.GetEnumerator()
        {
            return new ICalibrationStepVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new ICalibrationStepVectorEnumerator(this);
        }

        public ICalibrationStepVectorEnumerator GetEnumerator()
        {
            return new ICalibrationStepVectorEnumerator(this);
        }

        public sealed class ICalibrationStepVectorEnumerator : IEnumerator<ICalibrationStepProxy>
        {
            private readonly ICalibrationStepVector collectionRef;
            private int currentIndex = -1;

            public ICalibrationStepVectorEnumerator(ICalibrationStepVector collection)
            {
                collectionRef = collection;
            }

            public ICalibrationStepProxy Current
            {
                get { return collectionRef[currentIndex]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                if (currentIndex + 1 >= collectionRef.Count) return false;
                currentIndex++;
                return true;
            }

            public void Reset()
            {
                currentIndex = -1;
            }

            public void Dispose()
            {
            }
        }
    }
}
