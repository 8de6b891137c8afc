/*
 * Presents a native vector of status light configurations as an IList of
 * IStatusLightConfigurationProxy. Each operation passes this wrapper's handle to a native binding
 * and then rethrows any exception the native side left pending. Because of that, index and range
 * errors come from native code, except where the ICollection constructor, Capacity and CopyTo
 * check their arguments first. Element reads wrap the returned pointer in a new proxy. GetRange
 * and Repeat return vectors that this class owns and frees on Dispose. The nested enumerator reads
 * through the indexer and stops once the count no longer matches its snapshot.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class StatusLightConfigurationVector : IDisposable, IEnumerable, IList<IStatusLightConfigurationProxy>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native vector, and cMemoryOwn decides whether Dispose frees it.
  /// </summary>
  internal StatusLightConfigurationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector becomes a zero handle, so AddRange(null) or InsertRange(i, null) send a null
  /// pointer to native code rather than failing here.
  /// </summary>
  internal static HandleRef GetCPtr(StatusLightConfigurationVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatusLightConfigurationVector() {
    Dispose();
  }

  /// <summary>
  /// Dispose runs from the finalizer as well. The handle is zeroed afterward, so any later call
  /// passes a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_StatusLightConfigurationVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chaining to the parameterless constructor creates the empty native vector before the null
  /// check runs. The foreach casts each element, so a non-proxy element throws
  /// InvalidCastException. Elements are added in enumeration order.
  /// </summary>
  public StatusLightConfigurationVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (IStatusLightConfigurationProxy element in c) {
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
  /// Index validation happens on the native side, inside getitem and setitem.
  /// </summary>
  public IStatusLightConfigurationProxy this[int index]  {
    get {
      return getitem(index);
    } 
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    } 
    // Any value below Count is rejected, and that includes negatives, since the comparison widens
    // both sides. For example, with Count 3, setting Capacity to 2 throws, while setting it to 10
    // calls reserve(10).
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }  
  }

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

  public void CopyTo(IStatusLightConfigurationProxy[] array)
  {
    // Copies the whole list, starting from element 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(IStatusLightConfigurationProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied, so a rejected call leaves the array
  /// untouched. For example, with Count 5, index 3 and count 3 give 6 &gt; 5 and throw. With index
  /// 2 and count 3, elements 2, 3 and 4 go to array[arrayIndex] through array[arrayIndex+2].
  /// </summary>
  public void CopyTo(int index, IStatusLightConfigurationProxy[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  #region IEnumerable Members

  IEnumerator<IStatusLightConfigurationProxy> System.Collections.Generic.IEnumerable<IStatusLightConfigurationProxy>.GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach binds to it directly
  /// without going through the interfaces.
  /// </summary>
  public StatusLightConfigurationVectorEnumerator GetEnumerator() {
    return new StatusLightConfigurationVectorEnumerator(this);
  }

  public sealed class StatusLightConfigurationVectorEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<IStatusLightConfigurationProxy>
  {
    private StatusLightConfigurationVector collectionRef;
    /// <summary>
    /// A value of -1 means the enumerator is positioned before the first element.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StatusLightConfigurationVectorEnumerator(StatusLightConfigurationVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The snapshot of the count is the only means the enumerator has of noticing that the vector
      // was modified.
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Current throws before the first MoveNext, past the last index, and whenever the last
    /// MoveNext returned false, because that call sets currentObject to null.
    /// </summary>
    public IStatusLightConfigurationProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IStatusLightConfigurationProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;      
      // Only a change in count stops enumeration. For example, with a snapshot of 3 and one Add,
      // the count becomes 4 and this returns false. Replacing an element through the indexer keeps
      // the count at 3, so enumeration continues.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step goes through the indexer, which builds a fresh wrapper for that element.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the count check, so the enumerator is reset even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Dispose only clears the position and leaves the vector untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  #endregion

  public void Clear() {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Clear(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void Add(IStatusLightConfigurationProxy x) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Add(swigCPtr, IStatusLightConfigurationProxy.GetCPtr(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Count and Capacity read through this method and cast its unsigned result to int.
  /// </summary>
  private uint size() {
    uint ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_capacity(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private void reserve(uint n) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_reserve(swigCPtr, n);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public StatusLightConfigurationVector() : this(BrasatecNativeBindings.CSharp_new_StatusLightConfigurationVector__SWIG_0(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Native code builds the copy from other's handle, and the new wrapper owns that copy.
  /// </summary>
  public StatusLightConfigurationVector(StatusLightConfigurationVector other) : this(BrasatecNativeBindings.CSharp_new_StatusLightConfigurationVector__SWIG_1(StatusLightConfigurationVector.GetCPtr(other)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public StatusLightConfigurationVector(int capacity) : this(BrasatecNativeBindings.CSharp_new_StatusLightConfigurationVector__SWIG_2(capacity), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// CopyTo uses this method, while the indexer uses getitem. In both, a null native pointer
  /// becomes a null element.
  /// </summary>
  private IStatusLightConfigurationProxy getitemcopy(int index) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_getitemcopy(swigCPtr, index);
    // The wrapper is built before the pending check. If native code reported an error, the throw
    // discards the wrapper.
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private IStatusLightConfigurationProxy getitem(int index) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_getitem(swigCPtr, index);
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private void setitem(int index, IStatusLightConfigurationProxy val) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_setitem(swigCPtr, index, IStatusLightConfigurationProxy.GetCPtr(val));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void AddRange(StatusLightConfigurationVector values) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_AddRange(swigCPtr, StatusLightConfigurationVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The result is owned by the returned wrapper, so disposing it, or letting it be finalized,
  /// frees its native memory.
  /// </summary>
  public StatusLightConfigurationVector GetRange(int index, int count) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_GetRange(swigCPtr, index, count);
    StatusLightConfigurationVector ret = (cPtr == IntPtr.Zero) ? null : new StatusLightConfigurationVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void Insert(int index, IStatusLightConfigurationProxy x) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Insert(swigCPtr, index, IStatusLightConfigurationProxy.GetCPtr(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void InsertRange(int index, StatusLightConfigurationVector values) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_InsertRange(swigCPtr, index, StatusLightConfigurationVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveAt(int index) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_RemoveAt(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_RemoveRange(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// This is static and does not touch any instance's handle. It returns a new owned vector holding
  /// count copies of value's pointer as the native side stores them.
  /// </summary>
  public static StatusLightConfigurationVector Repeat(IStatusLightConfigurationProxy value, int count) {
    IntPtr cPtr = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Repeat(IStatusLightConfigurationProxy.GetCPtr(value), count);
    StatusLightConfigurationVector ret = (cPtr == IntPtr.Zero) ? null : new StatusLightConfigurationVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void Reverse() {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Reverse__SWIG_0(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The range is checked by native code, and a bad index or count surfaces as the rethrown pending
  /// exception.
  /// </summary>
  public void Reverse(int index, int count) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values, with native code checking that
  /// they fit.
  /// </summary>
  public void SetRange(int index, StatusLightConfigurationVector values) {
    BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_SetRange(swigCPtr, index, StatusLightConfigurationVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public bool Contains(IStatusLightConfigurationProxy value) {
    bool ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Contains(swigCPtr, IStatusLightConfigurationProxy.GetCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int IndexOf(IStatusLightConfigurationProxy value) {
    // The native result is returned unchanged, including whatever value it uses when value is not
    // found.
    int ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_IndexOf(swigCPtr, IStatusLightConfigurationProxy.GetCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int LastIndexOf(IStatusLightConfigurationProxy value) {
    int ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_LastIndexOf(swigCPtr, IStatusLightConfigurationProxy.GetCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns the native bool, which satisfies the ICollection Remove contract of reporting whether
  /// an element was removed.
  /// </summary>
  public bool Remove(IStatusLightConfigurationProxy value) {
    bool ret = BrasatecNativeBindings.CSharp_StatusLightConfigurationVector_Remove(swigCPtr, IStatusLightConfigurationProxy.GetCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
