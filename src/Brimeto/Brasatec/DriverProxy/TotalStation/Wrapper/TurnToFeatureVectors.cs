/*
 * Wraps two native lists behind .NET collection interfaces: a read-only list of turn-to feature
 * type values and an editable list of turn-to feature proxies. Each wrapper holds a HandleRef to
 * its native object and a flag saying whether it owns that object. Dispose, which the finalizer
 * also runs, deletes the native object only when it is owned and then zeroes the handle. Every
 * member forwards to a BrasatecNativeBindings function and then rethrows any exception the native side
 * left pending, so a native failure surfaces as a managed exception right after the call.
 * Enumerators read elements one at a time through the indexer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
/// <summary>
/// Read-only view over a native list: only Count, the indexer and enumeration are exposed. Each
/// element comes back from the native getter as an int and is cast to TurnToFeatureTypeProxy.
/// </summary>
public class TurnToFeatureTypeVector : global::System.Collections.Generic.IEnumerable<TurnToFeatureTypeProxy>
,System.Collections.IEnumerable
 {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of a native call, so the finalizer
  /// cannot delete the list while a call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list. It is cleared before the delete, so a second
  /// Dispose or the finalizer never deletes the same list twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper will free it.
  /// </summary>
  internal TurnToFeatureTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  internal static HandleRef GetCPtr(TurnToFeatureTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Releases owned native memory when the wrapper was never disposed explicitly.
  /// </summary>
  ~TurnToFeatureTypeVector() {
    Dispose();
  }
  
  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from running this block at the same time.
  /// Once the handle is zeroed, later calls only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_TurnToFeatureTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// No index check is made here; any failure reported by the native getter is rethrown by
    /// getitem.
    /// </summary>
    public TurnToFeatureTypeProxy this[int index]  
    {
      get  
      {
        return getitem(index);
      }
    }

    /// <summary>
    /// Casts the unsigned native size to int.
    /// </summary>
    public int Count  
    {
      get  
      {
        return (int)size();
      }
    }
  global::System.Collections.Generic.IEnumerator<TurnToFeatureTypeProxy> global::System.Collections.Generic.IEnumerable<TurnToFeatureTypeProxy>.GetEnumerator() {
        return new TurnToFeatureTypeVectorEnumerator(this);
  }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()  
    {
      return new TurnToFeatureTypeVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type, so foreach binds to it directly
    /// rather than through the interfaces.
    /// </summary>
    public TurnToFeatureTypeVectorEnumerator GetEnumerator()  
    {
      return new TurnToFeatureTypeVectorEnumerator(this);
    }

    /// <summary>
    /// Starts before the first element (index -1). MoveNext fetches each element through the
    /// indexer and caches it, so reading Current makes no native call.
    /// </summary>
    public sealed class TurnToFeatureTypeVectorEnumerator : global::System.Collections.IEnumerator
    ,global::System.Collections.Generic.IEnumerator<TurnToFeatureTypeProxy>
    ,global::System.IDisposable
    {
      private TurnToFeatureTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;

      public TurnToFeatureTypeVectorEnumerator(TurnToFeatureTypeVector collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      public TurnToFeatureTypeProxy Current  
      {
        get  
        {
          // MoveNext never moves past the last index, so the second check compares against the
          // live Count and can only trip if the list has shrunk since the element was read.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (TurnToFeatureTypeProxy)currentObject;
        }
      }

      object System.Collections.IEnumerator.Current
      {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Reads Count afresh on every call. With Count 2 the index goes -1 to 0 (true), then 0 to 1
      /// (true); then 1+1&lt;2 fails and false is returned, leaving the index and cached element
      /// unchanged.
      /// </summary>
      public bool MoveNext()
      {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size);
        if (moveOkay)
        {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      /// <summary>
      /// Returns to the before-start state; the next MoveNext reads element 0 again.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        currentObject = null;
      }

      /// <summary>
      /// Holds no native resource, so disposing only resets the position.
      /// </summary>
      public void Dispose()
      {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already stored the new
  /// owned handle.
  /// </summary>
  public TurnToFeatureTypeVector() : this(BrasatecNativeBindings.new_TurnToFeatureTypeVector__SWIG_0(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.TurnToFeatureTypeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The native getter returns an int, which is cast to the element type.
  /// </summary>
  public TurnToFeatureTypeProxy getitem(int index) {
    int ret = BrasatecNativeBindings.TurnToFeatureTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return (TurnToFeatureTypeProxy)ret;
  }

}

/// <summary>
/// Editable native list exposed through IList, so ordinary collection code can use it. Element
/// wrappers it hands out never own native memory.
/// </summary>
public class TurnToFeatureVector : global::System.IDisposable, global::System.Collections.IEnumerable
, global::System.Collections.Generic.IList<ITurnToFeatureProxy>
, global::System.Collections.Generic.ICollection<ITurnToFeatureProxy>
, global::System.Collections.Generic.IEnumerable<ITurnToFeatureProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list; it is cleared before the delete so the list is
  /// never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal TurnToFeatureVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetCPtr(TurnToFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~TurnToFeatureVector() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.delete_TurnToFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to this() to create an empty owned list, then adds the elements one by one. Each
  /// element must be an ITurnToFeatureProxy, or the foreach cast throws InvalidCastException.
  /// </summary>
  public TurnToFeatureVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (ITurnToFeatureProxy element in c) {
      this.Add(element);
    }
  }

    /// <summary>
    /// Both flags are false because Add, Insert, Remove and the indexer setter all change the list.
    /// </summary>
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
    /// Get and set go straight to the native getitem and setitem; range checking is not done in
    /// managed code.
    /// </summary>
    public ITurnToFeatureProxy this[int index]  
    {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects values below the current element count. With 5 elements, Capacity = 4
    /// throws ArgumentOutOfRangeException, while Capacity = 10 reserves native room for 10 and
    /// leaves Count at 5.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new global::System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    /// <summary>
    /// Dispose takes a lock, but element access does not, so callers must synchronise their own
    /// access.
    /// </summary>
    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Both short overloads copy the whole list, starting at source index 0.
    /// </summary>
    public void CopyTo(ITurnToFeatureProxy[] array) 
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ITurnToFeatureProxy[] array, int arrayIndex) 
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates everything before copying anything. With Count 4, an array of length 5, arrayIndex
    /// 2 and count 4, the sum 2+4=6 exceeds 5 and throws. With arrayIndex 1 the copy fills array[1]
    /// through array[4] using getitemcopy.
    /// </summary>
    public void CopyTo(int index, ITurnToFeatureProxy[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new global::System.ArgumentNullException("array");
      if (index < 0)
        throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new global::System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new global::System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

  global::System.Collections.Generic.IEnumerator<ITurnToFeatureProxy> global::System.Collections.Generic.IEnumerable<ITurnToFeatureProxy>.GetEnumerator() {
        return new TurnToFeatureVectorEnumerator(this);
  }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()  
    {
      return new TurnToFeatureVectorEnumerator(this);
    }

    public TurnToFeatureVectorEnumerator GetEnumerator()  
    {
      return new TurnToFeatureVectorEnumerator(this);
    }

    /// <summary>
    /// Snapshots Count into currentSize at creation. Only a change in the element count is
    /// detected: replacing elements through the indexer, SetRange or Reverse keeps the count and
    /// goes unnoticed.
    /// </summary>
    public sealed class TurnToFeatureVectorEnumerator : global::System.Collections.IEnumerator
    ,global::System.Collections.Generic.IEnumerator<ITurnToFeatureProxy>
    ,global::System.IDisposable
    {
      private TurnToFeatureVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public TurnToFeatureVectorEnumerator(TurnToFeatureVector collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      public ITurnToFeatureProxy Current  
      {
        get  
        {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // MoveNext clears the cached element when it returns false, and the index then stays at
          // the last element. After a normal end, this is therefore the check that throws. A null
          // element in the list also throws here.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ITurnToFeatureProxy)currentObject;
        }
      }

      object System.Collections.IEnumerator.Current
      {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the live Count still equals the snapshot. For example, if 3 elements
      /// were present at creation and one Add makes Count 4, the next call returns false.
      /// </summary>
      public bool MoveNext()
      {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay)
        {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        else
          currentObject = null;
        return moveOkay;
      }

      /// <summary>
      /// The position is cleared before the count check, so the enumerator is left before the start
      /// even when the check throws.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize)
        {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose()
      {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public TurnToFeatureVector() : this(BrasatecNativeBindings.new_TurnToFeatureVector__SWIG_0(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The copy is built natively from other's handle; a null other passes a zero handle.
  /// </summary>
  public TurnToFeatureVector(TurnToFeatureVector other) : this(BrasatecNativeBindings.new_TurnToFeatureVector__SWIG_1(TurnToFeatureVector.GetCPtr(other)), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// capacity is passed to the native constructor unchecked.
  /// </summary>
  public TurnToFeatureVector(int capacity) : this(BrasatecNativeBindings.new_TurnToFeatureVector__SWIG_2(capacity), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Used only by CopyTo. Like getitem, it maps a zero pointer to null and wraps any other pointer
  /// without ownership.
  /// </summary>
  private ITurnToFeatureProxy getitemcopy(int index) {
    global::System.IntPtr cPtr = BrasatecNativeBindings.TurnToFeatureVector_getitemcopy(swigCPtr, index);
    ITurnToFeatureProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Used by the indexer and, through it, by the enumerator.
  /// </summary>
  private ITurnToFeatureProxy getitem(int index) {
    global::System.IntPtr cPtr = BrasatecNativeBindings.TurnToFeatureVector_getitem(swigCPtr, index);
    ITurnToFeatureProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, false);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private void setitem(int index, ITurnToFeatureProxy val) {
    BrasatecNativeBindings.TurnToFeatureVector_setitem(swigCPtr, index, ITurnToFeatureProxy.getCPtr(val));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The range methods take another TurnToFeatureVector; passing null sends a zero handle through
  /// GetCPtr.
  /// </summary>
  public void AddRange(TurnToFeatureVector values) {
    BrasatecNativeBindings.TurnToFeatureVector_AddRange(swigCPtr, TurnToFeatureVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The returned list owns its native memory, so the caller should dispose it; the same holds for
  /// Repeat.
  /// </summary>
  public TurnToFeatureVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = BrasatecNativeBindings.TurnToFeatureVector_GetRange(swigCPtr, index, count);
    TurnToFeatureVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new TurnToFeatureVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Index validation for Insert and the range and remove methods below happens on the native side
  /// and comes back as a pending exception.
  /// </summary>
  public void Insert(int index, ITurnToFeatureProxy x) {
    BrasatecNativeBindings.TurnToFeatureVector_Insert(swigCPtr, index, ITurnToFeatureProxy.getCPtr(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void InsertRange(int index, TurnToFeatureVector values) {
    BrasatecNativeBindings.TurnToFeatureVector_InsertRange(swigCPtr, index, TurnToFeatureVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveAt(int index) {
    BrasatecNativeBindings.TurnToFeatureVector_RemoveAt(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    BrasatecNativeBindings.TurnToFeatureVector_RemoveRange(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public static TurnToFeatureVector Repeat(ITurnToFeatureProxy value, int count) {
    global::System.IntPtr cPtr = BrasatecNativeBindings.TurnToFeatureVector_Repeat(ITurnToFeatureProxy.getCPtr(value), count);
    TurnToFeatureVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new TurnToFeatureVector(cPtr, true);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void Reverse() {
    BrasatecNativeBindings.TurnToFeatureVector_Reverse__SWIG_0(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void Reverse(int index, int count) {
    BrasatecNativeBindings.TurnToFeatureVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public void SetRange(int index, TurnToFeatureVector values) {
    BrasatecNativeBindings.TurnToFeatureVector_SetRange(swigCPtr, index, TurnToFeatureVector.GetCPtr(values));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the value's native pointer; how equality is
  /// decided is left to the native side.
  /// </summary>
  public bool Contains(ITurnToFeatureProxy value) {
    bool ret = BrasatecNativeBindings.TurnToFeatureVector_Contains(swigCPtr, ITurnToFeatureProxy.getCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int IndexOf(ITurnToFeatureProxy value) {
    int ret = BrasatecNativeBindings.TurnToFeatureVector_IndexOf(swigCPtr, ITurnToFeatureProxy.getCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int LastIndexOf(ITurnToFeatureProxy value) {
    int ret = BrasatecNativeBindings.TurnToFeatureVector_LastIndexOf(swigCPtr, ITurnToFeatureProxy.getCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public bool Remove(ITurnToFeatureProxy value) {
    bool ret = BrasatecNativeBindings.TurnToFeatureVector_Remove(swigCPtr, ITurnToFeatureProxy.getCPtr(value));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Private; Count and the Capacity setter read the element count through it.
  /// </summary>
  private uint size() {
    uint ret = BrasatecNativeBindings.TurnToFeatureVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = BrasatecNativeBindings.TurnToFeatureVector_capacity(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Reached from the Capacity setter, after it has rejected values below the element count.
  /// </summary>
  private void reserve(uint n) {
    BrasatecNativeBindings.TurnToFeatureVector_reserve(swigCPtr, n);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Changes Count, so any open enumerator stops at its next MoveNext.
  /// </summary>
  public void Clear() {
    BrasatecNativeBindings.TurnToFeatureVector_Clear(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Also used by the ICollection constructor to fill a new list.
  /// </summary>
  public void Add(ITurnToFeatureProxy x) {
    BrasatecNativeBindings.TurnToFeatureVector_Add(swigCPtr, ITurnToFeatureProxy.getCPtr(x));
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
