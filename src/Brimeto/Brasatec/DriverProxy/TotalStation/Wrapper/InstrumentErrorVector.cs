/*
 * Exposes a native vector of IInstrumentErrorProxy entries as a managed IList. Each public
 * operation passes the HandleRef in swigCPtr to a BrasatecNativeBindings entry point, then reads
 * PendingExceptionState and rethrows any error the native side recorded. Elements read back are
 * wrapped without ownership, while vectors returned by GetRange and Repeat are wrapped with
 * ownership and are freed by Dispose or the finalizer. The nested enumerator records Count when it
 * is created and stops once the size changes. After Dispose, every later call passes a zero
 * handle, so Dispose belongs after the last use.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;

	public class InstrumentErrorVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<IInstrumentErrorProxy>, System.Collections.Generic.ICollection<IInstrumentErrorProxy>, System.Collections.Generic.IEnumerable<IInstrumentErrorProxy>
  {
    /// <summary>
    /// Native address of the vector, held in a HandleRef so this wrapper stays reachable while a
    /// native call that receives it runs. It is IntPtr.Zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native vector. It is cleared before the delete, so
    /// the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
    /// GetRange and Repeat pass true for the vectors they receive.
    /// </summary>
    internal InstrumentErrorVector(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets a null vector reach native calls as a zero handle instead of throwing here, for example
    /// in AddRange(null) or the copy constructor.
    /// </summary>
    internal static HandleRef GetCPtr(InstrumentErrorVector obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~InstrumentErrorVector() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes concurrent Dispose calls check and clear the ownership flag one at a time.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          { if (swigCMemOwn) {
              swigCMemOwn = false;
              BrasatecNativeBindings.CSharp_delete_InstrumentErrorVector(swigCPtr);
            } }
          // Zeroing the handle turns a second Dispose into a no-op.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Finalization is suppressed whether or not memory was freed, because after this point
        // there is nothing left to release.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Chains to the default constructor for an empty owned vector, then appends through Add. The
    /// foreach casts each element, so a non-IInstrumentErrorProxy item throws InvalidCastException
    /// partway through.
    /// </summary>
    public InstrumentErrorVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (IInstrumentErrorProxy element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    public IInstrumentErrorProxy this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a value below Count throws, and so does any negative value. The int-to-uint
    /// comparison widens both to long, so -1 &lt; 5 holds. With 5 entries, 3 throws and 10 reserves
    /// room for 10.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// Narrows the native unsigned size to int.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Copies the whole vector to array starting at position 0.
    /// </summary>
    public void CopyTo(IInstrumentErrorProxy[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IInstrumentErrorProxy[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied, so a rejected call leaves array
    /// untouched. With Count 4, CopyTo(1, arr, 0, 3) fills arr[0..2] from elements 1..3. A count of
    /// 4 from index 1 throws because 1+4 &gt; 4.
    /// </summary>
    public void CopyTo(int index, IInstrumentErrorProxy[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // One test covers both ends: the source range must fit in Count and the target range must
      // fit in array.Length.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<IInstrumentErrorProxy> System.Collections.Generic.IEnumerable<IInstrumentErrorProxy>.GetEnumerator() {
      return new InstrumentErrorVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new InstrumentErrorVectorEnumerator(this);
    }

    /// <summary>
    /// The public typed overload lets foreach use the enumerator directly. The two explicit
    /// interface versions return the same type.
    /// </summary>
    public InstrumentErrorVectorEnumerator GetEnumerator() {
      return new InstrumentErrorVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class InstrumentErrorVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<IInstrumentErrorProxy>
    {
      /// <summary>
      /// The enumerator keeps no copy of the elements and reads each one from the live vector.
      /// </summary>
      private InstrumentErrorVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds null whenever there is no valid current element: before the first MoveNext, after a
      /// failed MoveNext, or after Reset.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count recorded at creation. MoveNext stops and Reset throws once the vector's Count
      /// differs from it.
      /// </summary>
      private int currentSize;

      public InstrumentErrorVectorEnumerator(InstrumentErrorVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Returns the element cached by the last successful MoveNext and otherwise throws
      /// InvalidOperationException. The checks run in order: not started, past the end, then no
      /// cached element.
      /// </summary>
      public IInstrumentErrorProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (IInstrumentErrorProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Re-reads Count on every step and advances only if another element exists and the size
      /// still equals the recorded one. For example, if the recorded size is 3 and an Add makes
      /// Count 4, the next call returns false instead of continuing.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so the cached value is a wrapper without ownership.
          currentObject = collectionRef[currentIndex];
        } else {
          // Clearing the cache makes Current throw after a failed move.
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds before checking, and the recorded size is never refreshed. Once the sizes differ,
      /// every Reset throws and every MoveNext returns false.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets the position and does not touch the vector.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_Clear(swigCPtr);
      // Every native call in this class is followed by this check, so an error raised natively
      // becomes a managed exception in the caller's thread.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public void Add(IInstrumentErrorProxy x) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_Add(swigCPtr, IInstrumentErrorProxy.GetHandleRef(x));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Allocates an empty native vector that this wrapper owns.
    /// </summary>
    public InstrumentErrorVector() : this(BrasatecNativeBindings.CSharp_new_InstrumentErrorVector__SWIG_0(), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Builds a new owned native vector from other's handle. A null other reaches the native side
    /// as a zero handle.
    /// </summary>
    public InstrumentErrorVector(InstrumentErrorVector other) : this(BrasatecNativeBindings.CSharp_new_InstrumentErrorVector__SWIG_1(InstrumentErrorVector.GetCPtr(other)), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Creates an owned vector through the native capacity overload. The value is passed as int
    /// without checks here.
    /// </summary>
    public InstrumentErrorVector(int capacity) : this(BrasatecNativeBindings.CSharp_new_InstrumentErrorVector__SWIG_2(capacity), true) {
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Returns the raw unsigned value. Capacity narrows it to int.
    /// </summary>
    private uint capacity() {
      uint ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_capacity(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    private uint size() {
      uint ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_size(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    private void reserve(uint n) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_reserve(swigCPtr, n);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Used by CopyTo. The indexer uses getitem instead.
    /// </summary>
    private IInstrumentErrorProxy getitemcopy(int index) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_InstrumentErrorVector_getitemcopy(swigCPtr, index);
      // The wrapper is built without ownership before the exception check. On failure it is
      // discarded and the pending exception is thrown. A zero pointer yields null.
      IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    private IInstrumentErrorProxy getitem(int index) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_InstrumentErrorVector_getitem(swigCPtr, index);
      // Same pattern as getitemcopy: no ownership, and a zero pointer gives null.
      IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Backs the indexer setter and passes the handle of val to the native side.
    /// </summary>
    private void setitem(int index, IInstrumentErrorProxy val) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_setitem(swigCPtr, index, IInstrumentErrorProxy.GetHandleRef(val));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Appends the entries of values. A null values becomes a zero handle through GetCPtr.
    /// </summary>
    public void AddRange(InstrumentErrorVector values) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_AddRange(swigCPtr, InstrumentErrorVector.GetCPtr(values));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// The result is wrapped with ownership, so disposing it frees its native memory. A zero
    /// pointer returns null.
    /// </summary>
    public InstrumentErrorVector GetRange(int index, int count) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_InstrumentErrorVector_GetRange(swigCPtr, index, count);
      InstrumentErrorVector ret = (cPtr == IntPtr.Zero) ? null : new InstrumentErrorVector(cPtr, true);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public void Insert(int index, IInstrumentErrorProxy x) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_Insert(swigCPtr, index, IInstrumentErrorProxy.GetHandleRef(x));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Splices the entries of values in at index, with range handling left to the native call.
    /// </summary>
    public void InsertRange(int index, InstrumentErrorVector values) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_InsertRange(swigCPtr, index, InstrumentErrorVector.GetCPtr(values));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    public void RemoveAt(int index) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_RemoveAt(swigCPtr, index);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Removes count entries starting at index. Argument checking happens on the native side, and
    /// failures surface through the pending-exception check.
    /// </summary>
    public void RemoveRange(int index, int count) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_RemoveRange(swigCPtr, index, count);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Static, so it needs no instance handle. The new vector is owned by the returned wrapper.
    /// </summary>
    public static InstrumentErrorVector Repeat(IInstrumentErrorProxy value, int count) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_InstrumentErrorVector_Repeat(IInstrumentErrorProxy.GetHandleRef(value), count);
      InstrumentErrorVector ret = (cPtr == IntPtr.Zero) ? null : new InstrumentErrorVector(cPtr, true);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public void Reverse() {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_Reverse__SWIG_0(swigCPtr);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Reverses only the span of count entries that starts at index.
    /// </summary>
    public void Reverse(int index, int count) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Overwrites entries starting at index with the entries of values.
    /// </summary>
    public void SetRange(int index, InstrumentErrorVector values) {
      BrasatecNativeBindings.CSharp_InstrumentErrorVector_SetRange(swigCPtr, index, InstrumentErrorVector.GetCPtr(values));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove send the handle of value to the native side and
    /// return its answer unchanged, including IndexOf's not-found result.
    /// </summary>
    public bool Contains(IInstrumentErrorProxy value) {
      bool ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_Contains(swigCPtr, IInstrumentErrorProxy.GetHandleRef(value));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public int IndexOf(IInstrumentErrorProxy value) {
      int ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_IndexOf(swigCPtr, IInstrumentErrorProxy.GetHandleRef(value));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public int LastIndexOf(IInstrumentErrorProxy value) {
      int ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_LastIndexOf(swigCPtr, IInstrumentErrorProxy.GetHandleRef(value));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    public bool Remove(IInstrumentErrorProxy value) {
      bool ret = BrasatecNativeBindings.CSharp_InstrumentErrorVector_Remove(swigCPtr, IInstrumentErrorProxy.GetHandleRef(value));
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

  }
}
