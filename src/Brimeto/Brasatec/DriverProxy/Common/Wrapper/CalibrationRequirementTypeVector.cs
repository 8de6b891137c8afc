using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationRequirementTypeProxy, read by index.
    /// </summary>
    public class CalibrationRequirementTypeVector : IEnumerable<CalibrationRequirementTypeProxy>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CalibrationRequirementTypeVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~CalibrationRequirementTypeVector()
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
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationRequirementTypeVector(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationRequirementTypeVector_size(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public CalibrationRequirementTypeProxy this[int index]
        {
            get
            {
                CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationRequirementTypeVector_getitem(swigCPtr, index);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        IEnumerator<CalibrationRequirementTypeProxy> IEnumerable<CalibrationRequirementTypeProxy>.GetEnumerator()
        {
            return new CalibrationRequirementTypeVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new CalibrationRequirementTypeVectorEnumerator(this);
        }

        public CalibrationRequirementTypeVectorEnumerator GetEnumerator()
        {
            return new CalibrationRequirementTypeVectorEnumerator(this);
        }

        public sealed class CalibrationRequirementTypeVectorEnumerator : IEnumerator<CalibrationRequirementTypeProxy>
        {
            private readonly CalibrationRequirementTypeVector collectionRef;
            private int currentIndex = -1;

            public CalibrationRequirementTypeVectorEnumerator(CalibrationRequirementTypeVector collection)
            {
                collectionRef = collection;
            }

            public CalibrationRequirementTypeProxy Current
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
