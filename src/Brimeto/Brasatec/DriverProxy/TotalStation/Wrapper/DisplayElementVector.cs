/*
 * Wraps a native vector of display elements as a mutable .NET IList. Every list operation passes
 * the native handle held in swigCPtr to a BrasatecNativeBindings function, then rethrows any exception
 * the native side left pending. Elements come back as IDisplayElementProxy wrappers created
 * without ownership of their native memory, while vectors returned by GetRange and Repeat own
 * theirs. Dispose, called directly or from the finalizer, deletes the native vector only when this
 * wrapper owns it. The nested enumerator records Count when it is created, so adding or removing
 * elements during a foreach ends the loop early instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class DisplayElementVector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<IDisplayElementProxy>
 {
  /// <summary>
  /// Native pointer to the vector. Dispose sets it to zero, so any later call passes a zero pointer
  /// to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector. The public constructors, GetRange and Repeat
  /// all pass true. Dispose clears it so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal DisplayElementVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle instead of throwing. So AddRange, InsertRange, SetRange
  /// and the copy constructor hand a zero pointer to native code when they are given null.
  /// </summary>
  internal static HandleRef GetHandle(DisplayElementVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Delegates to Dispose so that an owned native vector is freed even if the caller never disposes
  /// it.
  /// </summary>
  ~DisplayElementVector() {
    Dispose();
}

  /// <summary>
  /// The first call deletes an owned vector and zeroes the handle, so later calls do nothing
  /// further. The lock serializes concurrent calls. SuppressFinalize keeps the finalizer from
  /// running again after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrasatecNativeBindings.delete_DisplayElementVector(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so later calls pass zero instead of the
      // old pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// Chains to the parameterless constructor to create an empty owned native vector, then appends
  /// items one at a time through Add. The foreach casts each item, so an item of another type
  /// throws InvalidCastException part-way through, and the items before it stay added. A null item
  /// is added as a zero handle.
  /// </summary>
  public DisplayElementVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (IDisplayElementProxy element in c) {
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

  /// <summary>
  /// Reads go through getitem and writes through setitem; neither checks index on the managed side.
  /// </summary>
  public IDisplayElementProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects values below the current size. C# compares an int with a uint as long, so a
  /// negative value such as -1 is below a size of 0 and throws instead of wrapping to a huge
  /// reserve request.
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
  /// Casts the native unsigned size to int.
  /// </summary>
  public int Count {
    get { return (int)size(); } 
  }

  public bool IsSynchronized {
    get { return false; }
  }

  public void CopyTo(IDisplayElementProxy[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(IDisplayElementProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  // Summary:
  //     Copies a range of elements from the vector to a compatible one-dimensional
  //     array, starting at the specified index of the target array.
  //
  // Parameters:
  //   index:
  //     The zero-based index in the source vector at which copying begins.
  //
  //   array:
  //     The one-dimensional System.Array that is the destination of the elements
  //     copied from the vector. The System.Array must have zero-based indexing.
  //
  //   arrayIndex:
  //     The zero-based index in array at which copying begins.
  //
  //   count:
  //     The number of elements to copy.
  //
  // Exceptions:
  //   T:System.ArgumentNullException:
  //     array is null.
  //
  //   T:System.ArgumentOutOfRangeException:
  //     index is less than 0.-or-arrayIndex is less than 0.-or-count is less than
  //     0.
  //
  //   T:System.ArgumentException:
  //     array is multidimensional.-or-The number of elements in the source vector
  //     is greater than the available space from index to the end of the destination
  //     array.
  public void CopyTo(int index, IDisplayElementProxy[] array, int arrayIndex, int count) {
    // All checks run before anything is copied, so a failed call leaves array untouched. Example:
    // with Count 5, index 3 and count 3, index + count is 6, which exceeds 5, so the call throws
    // ArgumentException.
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
    if (index + count > this.Count || arrayIndex + count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is read through getRangeElement and stored as a non-owning proxy in the target
    // slot.
    for (int i = 0; i < count; i++)
      array.SetValue( getRangeElement(index + i), arrayIndex + i);
  }

  /// <summary>
  /// foreach on a DisplayElementVector binds to the public GetEnumerator; these explicit
  /// implementations serve callers that hold the interface types.
  /// </summary>
  System.Collections.Generic.IEnumerator<IDisplayElementProxy> System.Collections.Generic.IEnumerable<IDisplayElementProxy>.GetEnumerator() {
    return new DisplayElementVector.DisplayElementVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DisplayElementVector.DisplayElementVectorEnumerator(this);
  }

  public DisplayElementVectorEnumerator GetEnumerator() {
    return new DisplayElementVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DisplayElementVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<IDisplayElementProxy>
 {
    private DisplayElementVector collectionRef;
    /// <summary>
    /// Is -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext. A failed move sets it to null,
    /// and Current reports that as a modification.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; MoveNext and Current compare against it to detect a change
    /// in size.
    /// </summary>
    private int currentSize;

    public DisplayElementVectorEnumerator(DisplayElementVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IDisplayElementProxy Current {
      get {
        // Checks run in order: not started, then past the recorded size, then no current element.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IDisplayElementProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moves only while the next index is below the live Count and the live Count still equals
      // the recorded size. Example: the recorded size is 3 and an Add during the loop makes Count
      // 4, so the next call returns false and clears currentObject even though index 1 is valid.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches through the indexer, so it costs a native call and yields a fresh
        // non-owning proxy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// State is cleared before the size check, so even when Reset throws, the enumerator is back
    /// before the first element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  public void Clear() {
    // Every native call is followed by this check. Native failures are recorded as a pending
    // exception, which is taken and thrown here after the call returns.
    BrasatecNativeBindings.DisplayElementVector_Clear(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void Add(IDisplayElementProxy x) {
    // A null x is passed as a zero handle.
    BrasatecNativeBindings.DisplayElementVector_Add(swigCPtr, IDisplayElementProxy.GetHandle(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  private uint size() {
    uint ret = BrasatecNativeBindings.DisplayElementVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = BrasatecNativeBindings.DisplayElementVector_capacity(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private void reserve(uint n) {
    BrasatecNativeBindings.DisplayElementVector_reserve(swigCPtr, n);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Creates and owns an empty native vector. A pending native exception is thrown only after the
  /// handle has been stored.
  /// </summary>
  public DisplayElementVector() : this(BrasatecNativeBindings.new_DisplayElementVector__SWIG_0(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Copies other into a new owned native vector; a null other passes a zero handle.
  /// </summary>
  public DisplayElementVector(DisplayElementVector other) : this(BrasatecNativeBindings.new_DisplayElementVector__SWIG_1(DisplayElementVector.GetHandle(other)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public DisplayElementVector(int capacity) : this(BrasatecNativeBindings.new_DisplayElementVector__SWIG_2(capacity), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  private IDisplayElementProxy getRangeElement(int index) {
    IntPtr cPtr = BrasatecNativeBindings.DisplayElementVector_getRangeElement(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the proxy is created with ownership false, so
    // disposing the proxy does not free the element.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private IDisplayElementProxy getitem(int index) {
    // Wraps the result the same way as getRangeElement: a non-owning proxy, or null for a zero
    // pointer.
    IntPtr cPtr = BrasatecNativeBindings.DisplayElementVector_getitemCopy(swigCPtr, index);
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private void setitem(int index, IDisplayElementProxy val) {
    BrasatecNativeBindings.DisplayElementVector_setitem(swigCPtr, index, IDisplayElementProxy.GetHandle(val));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void AddRange(DisplayElementVector values) {
    BrasatecNativeBindings.DisplayElementVector_AddRange(swigCPtr, DisplayElementVector.GetHandle(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public DisplayElementVector GetRange(int index, int count) {
    IntPtr cPtr = BrasatecNativeBindings.DisplayElementVector_GetRange(swigCPtr, index, count);
    // The returned vector owns its native memory, so its Dispose or finalizer frees it; a zero
    // pointer yields null.
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void Insert(int index, IDisplayElementProxy x) {
    BrasatecNativeBindings.DisplayElementVector_Insert(swigCPtr, index, IDisplayElementProxy.GetHandle(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void InsertRange(int index, DisplayElementVector values) {
    BrasatecNativeBindings.DisplayElementVector_InsertRange(swigCPtr, index, DisplayElementVector.GetHandle(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveAt(int index) {
    BrasatecNativeBindings.DisplayElementVector_RemoveAt(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    BrasatecNativeBindings.DisplayElementVector_RemoveRange(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static DisplayElementVector Repeat(IDisplayElementProxy value, int count) {
    IntPtr cPtr = BrasatecNativeBindings.DisplayElementVector_Repeat(IDisplayElementProxy.GetHandle(value), count);
    // Builds a new owned vector on the native side, or returns null if native code returns a zero
    // pointer.
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void Reverse() {
    BrasatecNativeBindings.DisplayElementVector_Reverse__SWIG_0(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void Reverse(int index, int count) {
    BrasatecNativeBindings.DisplayElementVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void SetRange(int index, DisplayElementVector values) {
    BrasatecNativeBindings.DisplayElementVector_SetRange(swigCPtr, index, DisplayElementVector.GetHandle(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public bool Contains(IDisplayElementProxy value) {
    // Passes only the handle of value; the match is made in native code, not by comparing the
    // managed proxy objects.
    bool ret = BrasatecNativeBindings.DisplayElementVector_Contains(swigCPtr, IDisplayElementProxy.GetHandle(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int IndexOf(IDisplayElementProxy value) {
    int ret = BrasatecNativeBindings.DisplayElementVector_IndexOf(swigCPtr, IDisplayElementProxy.GetHandle(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int LastIndexOf(IDisplayElementProxy value) {
    int ret = BrasatecNativeBindings.DisplayElementVector_LastIndexOf(swigCPtr, IDisplayElementProxy.GetHandle(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public bool Remove(IDisplayElementProxy value) {
    bool ret = BrasatecNativeBindings.DisplayElementVector_Remove(swigCPtr, IDisplayElementProxy.GetHandle(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
