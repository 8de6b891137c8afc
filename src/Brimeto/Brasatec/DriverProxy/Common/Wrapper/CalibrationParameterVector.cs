using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of ICalibrationParameterProxy, read by index.
    /// </summary>
    public class CalibrationParameterVector : IEnumerable<ICalibrationParameterProxy>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CalibrationParameterVector obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CalibrationParameterVector()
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
                    BrimetoBrasatecCommonPINVOKE.CSharp_delete_CalibrationParameterVector(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_size(swigCPtr);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public ICalibrationParameterProxy this[int index]
        {
            get
            {
                ICalibrationParameterProxy ret = new ICalibrationParameterProxy(BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_getitem(swigCPtr, index), false);
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public CalibrationParameterVector() : this(BrimetoBrasatecCommonPINVOKE.CSharp_new_CalibrationParameterVector(), true)
        {
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        public void Add(ICalibrationParameterProxy x)
        {
            BrimetoBrasatecCommonPINVOKE.CSharp_CalibrationParameterVector_Add(swigCPtr, ICalibrationParameterProxy.getCPtr(x));
            BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
        }

        IEnumerator<ICalibrationParameterProxy> IEnumerable<ICalibrationParameterProxy>.GetEnumerator()
        {
            return new CalibrationParameterVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new CalibrationParameterVectorEnumerator(this);
        }

        public CalibrationParameterVectorEnumerator GetEnumerator()
        {
            return new CalibrationParameterVectorEnumerator(this);
        }

        public sealed class CalibrationParameterVectorEnumerator : IEnumerator<ICalibrationParameterProxy>
        {
            private readonly CalibrationParameterVector collectionRef;
            private int currentIndex = -1;

            public CalibrationParameterVectorEnumerator(CalibrationParameterVector collection)
            {
                collectionRef = collection;
            }

            public ICalibrationParameterProxy Current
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
