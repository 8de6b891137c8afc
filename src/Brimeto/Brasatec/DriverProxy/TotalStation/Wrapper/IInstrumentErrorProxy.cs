/*
 * Wraps a native instrument-error object behind a managed handle and hands out typed wrappers for
 * the error components it exposes. Each static getter passes its argument's handle to
 * BrasatecNativeBindings, wraps any non-zero pointer it gets back, then rethrows an exception the
 * native side left pending. Only a wrapper built by the public constructor owns its native object
 * and deletes it in Dispose. Wrappers made from an existing pointer with cMemoryOwn false never
 * free it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

  /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.IInstrumentErrorProxy()']/*" />
  public class IInstrumentErrorProxy : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper; holding it in a HandleRef keeps the wrapper from
    /// being collected while a native call that receives it is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must delete the native object; Dispose clears it before
    /// deleting, so deletion happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    internal IInstrumentErrorProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so the static getters pass null straight to native
    /// code instead of failing here.
    /// </summary>
    internal static HandleRef GetHandleRef(IInstrumentErrorProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only for wrappers that were never disposed, so an owned native object is still freed.
    /// </summary>
    ~IInstrumentErrorProxy() {
      Dispose();
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.Dispose()']/*" />
    public virtual void Dispose() {
      // Locks the wrapper so two concurrent Dispose calls cannot both pass the checks and delete
      // twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BrasatecNativeBindings.CSharp_delete_IInstrumentErrorProxy(swigCPtr);
          }
          // The pointer is zeroed whether or not it was owned, so a second Dispose finds a zero
          // handle and does nothing.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.Equals(System.Object)']/*" />
    public override bool Equals(object obj) {
      IInstrumentErrorProxy other = obj as IInstrumentErrorProxy;
      if (other == null)
        return false;
      // Identity is the native address: two wrappers around the same pointer are equal even if
      // only one owns it, and two disposed wrappers, both zero, are equal too.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.GetHashCode()']/*" />
    public override int GetHashCode() {
      // The cast keeps only the low 32 bits of the address, e.g. 0x100000010 and 0x10 both hash to
      // 0x10; Equals still compares the full value, so this only adds collisions.
      return (int)swigCPtr.Handle.ToInt64();
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getICollimationError(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static ICollimationErrorProxy getICollimationError(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getICollimationError(IInstrumentErrorProxy.GetHandleRef(iObj));
      // Built with ownership false, so disposing the returned wrapper never deletes the native
      // component; a zero pointer comes back as null.
      ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
      // Checked only after wrapping, so on a native error the new wrapper is dropped and the
      // exception propagates instead of a result; every getter below keeps this order.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getGreenHighPowerLaserCollimationError(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static IGreenHighPowerLaserCollimationErrorProxy getGreenHighPowerLaserCollimationError(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError(IInstrumentErrorProxy.GetHandleRef(iObj));
      IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getOpticalCollimationError(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static IOpticalCollimationErrorProxy getOpticalCollimationError(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getOpticalCollimationError(IInstrumentErrorProxy.GetHandleRef(iObj));
      IOpticalCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IOpticalCollimationErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getTiltOffset(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static ITiltOffsetProxy getTiltOffset(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getTiltOffset(IInstrumentErrorProxy.GetHandleRef(iObj));
      ITiltOffsetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltOffsetProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getTrackerCollimationError(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static ITrackerCollimationErrorProxy getTrackerCollimationError(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getTrackerCollimationError(IInstrumentErrorProxy.GetHandleRef(iObj));
      ITrackerCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrackerCollimationErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <include file="IInstrumentErrorProxy.XML" path="doc/member[@name='IInstrumentErrorProxy.getTrunnionAxisError(Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IInstrumentErrorProxy)']/*" />
    public static ITrunnionAxisErrorProxy getTrunnionAxisError(IInstrumentErrorProxy iObj) {
      IntPtr cPtr = BrasatecNativeBindings.CSharp_IInstrumentErrorProxy_getTrunnionAxisError(IInstrumentErrorProxy.GetHandleRef(iObj));
      ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Creates a new native object and takes ownership of it, so Dispose or the finalizer deletes
    /// it.
    /// </summary>
    public IInstrumentErrorProxy() : this(BrasatecNativeBindings.CSharp_new_IInstrumentErrorProxy(), true) {
      // The throw happens after the wrapper already holds the pointer with ownership set, so its
      // finalizer still runs Dispose on it.
      if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    }

  }

}
