/*
 * Wraps a native vector of joystick turn types and exposes its length, indexed reads and
 * enumeration to managed code. Count and the indexer call the native size and getitem bindings,
 * and the nested enumerator is built on those two, re-reading Count on every step, so it follows
 * whatever length the native vector has at that moment. Disposing deletes the native storage only
 * when this wrapper owns it, as it does after the public constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class JoystickTurnTypeVector :  IEnumerable<JoystickTurnTypeProxy> 
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal JoystickTurnTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(JoystickTurnTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickTurnTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_JoystickTurnTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public JoystickTurnTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<JoystickTurnTypeProxy> System.Collections.Generic.IEnumerable<JoystickTurnTypeProxy>.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach bind to it directly, while the two explicit
  /// interface versions serve LINQ and non-generic callers.
  /// </summary>
  public JoystickTurnTypeVectorEnumerator GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class JoystickTurnTypeVectorEnumerator : System.Collections.Generic.IEnumerator<JoystickTurnTypeProxy>, IEnumerator {
    private JoystickTurnTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public JoystickTurnTypeVectorEnumerator(JoystickTurnTypeVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first MoveNext; Current throws while it holds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public JoystickTurnTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // After MoveNext returns false the index stays on the last element, so Current keeps
        // returning it; this branch is reached only when Count has dropped below currentIndex+1
        // since the last move.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (JoystickTurnTypeProxy)currentObject;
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
      // Example: with an empty vector size is 0, 0 < 0 is false, the index stays -1 and Current
      // then throws "Enumeration not started"; with three items the fourth call finds 3 < 3 false.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches the item from native code once and caches it, so repeated reads of
        // Current make no further native calls.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      }

    /// <summary>
    /// Only the position is reset; the vector itself is not released.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrasatecNativeBindings.CSharp_JoystickTurnTypeVector_size(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public JoystickTurnTypeProxy getitem(int index) {
    // Any error the native side records for the index surfaces as the pending exception thrown on
    // the next line.
    int ret = BrasatecNativeBindings.CSharp_JoystickTurnTypeVector_getitem(swigCPtr, index);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    // The int is cast to the enum unchecked, so an unknown native value becomes an unnamed enum
    // value.
    return (JoystickTurnTypeProxy)ret;
  }

  public JoystickTurnTypeVector() : this(BrasatecNativeBindings.CSharp_new_JoystickTurnTypeVector(), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

}

}
