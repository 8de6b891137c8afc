using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationParameterTypeProxy, read by index.
    /// </summary>
    public class CalibrationParameterTypeVector : IEnumerable<CalibrationParameterTypeProxy>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CalibrationParameterTypeVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~CalibrationParameterTypeVector()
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
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationParameterTypeVector(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterTypeVector_size(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public CalibrationParameterTypeProxy this[int index]
        {
            get
            {
                CalibrationParameterTypeProxy ret = (CalibrationParameterTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterTypeVector_getitem(swigCPtr, index);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        IEnumerator<CalibrationParameterTypeProxy> IEnumerable<CalibrationParameterTypeProxy>.GetEnumerator()
        {
            return new CalibrationParameterTypeVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new CalibrationParameterTypeVectorEnumerator(this);
        }

        public CalibrationParameterTypeVectorEnumerator GetEnumerator()
        {
            return new CalibrationParameterTypeVectorEnumerator(this);
        }

        public sealed class CalibrationParameterTypeVectorEnumerator : IEnumerator<CalibrationParameterTypeProxy>
        {
            private readonly CalibrationParameterTypeVector collectionRef;
            private int currentIndex = -1;

            public CalibrationParameterTypeVectorEnumerator(CalibrationParameterTypeVector collection)
            {
                collectionRef = collection;
            }

            public CalibrationParameterTypeProxy Current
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
