using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of CalibrationTypeProxy, read by index.
    /// </summary>
    public class CalibrationTypeVector : IEnumerable<CalibrationTypeProxy>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CalibrationTypeVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~CalibrationTypeVector()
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
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationTypeVector(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationTypeVector_size(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public CalibrationTypeProxy this[int index]
        {
            get
            {
                CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationTypeVector_getitem(swigCPtr, index);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        IEnumerator<CalibrationTypeProxy> IEnumerable<CalibrationTypeProxy>.GetEnumerator()
        {
            return new CalibrationTypeVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new CalibrationTypeVectorEnumerator(this);
        }

        public CalibrationTypeVectorEnumerator GetEnumerator()
        {
            return new CalibrationTypeVectorEnumerator(this);
        }

        public sealed class CalibrationTypeVectorEnumerator : IEnumerator<CalibrationTypeProxy>
        {
            private readonly CalibrationTypeVector collectionRef;
            private int currentIndex = -1;

            public CalibrationTypeVectorEnumerator(CalibrationTypeVector collection)
            {
                collectionRef = collection;
            }

            public CalibrationTypeProxy Current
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
