/*
 * Gives each native vector of the common library the same read-only list surface. A derived type
 * supplies three hooks: the delete, size and getitem entry points for its element type. The base
 * turns them into Count, an indexer, enumeration and at-most-once deletion of an owned native
 * vector. Each read goes to native code and then calls ThrowPendingException, so a native error
 * surfaces on the reading thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// A native vector of the common library, read by index; each vector type names its own entry points.
    /// </summary>
    public abstract class CommonVector<T> : IEnumerable<T>, IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CommonVector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Exposed to the assembly so wrappers can pass this vector to native calls, as
        /// CalibrationParameterVector.getCPtr does.
        /// </summary>
        internal HandleRef Handle
        {
            get { return swigCPtr; }
        }

        protected abstract void Delete(HandleRef vector);

        protected abstract uint Size(HandleRef vector);

        protected abstract T GetItem(HandleRef vector, int index);

        ~CommonVector()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // Deletes only an owned vector, and clears the flag first so that the finalizer
                // running after an explicit Dispose deletes nothing.
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    Delete(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public int Count
        {
            get
            {
                int ret = (int)Size(swigCPtr);
                BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        public T this[int index]
        {
            get
            {
                T ret = GetItem(swigCPtr, index);
                BrimetoBrasatecCommonPINVOKE.BrasatecExceptionHelper.ThrowPendingException();
                return ret;
            }
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(this);
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        public class Enumerator : IEnumerator<T>
        {
            private readonly CommonVector<T> collectionRef;
            private int currentIndex = -1;

            public Enumerator(CommonVector<T> collection)
            {
                collectionRef = collection;
            }

            public T Current
            {
                // Each access fetches the element again through the indexer instead of caching it.
                get { return collectionRef[currentIndex]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                // Count is asked of native code on every step. With a Count of 2, the index goes
                // from -1 to 0 and from 0 to 1, and then 1 + 1 >= 2 ends the loop.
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
