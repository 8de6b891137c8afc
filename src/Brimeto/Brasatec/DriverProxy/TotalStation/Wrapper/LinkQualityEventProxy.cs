/*
 * Wraps a native link-quality event object behind a managed handle: the public constructor creates
 * the native object from a quality value and takes ownership, getQuality reads it back through the
 * bindings, and Dispose or the finalizer deletes it once. After each native call, an exception the
 * bindings report as pending is thrown as a managed one.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class LinkQualityEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinkQualityEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LinkQualityEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkQualityEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is cleared before the delete so a later Dispose, such as the finalizer's, never
    // deletes the same native object twice, and the zeroed handle makes any repeat call do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_LinkQualityEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LinkQualityEventProxy) {
      IntPtr compPtr = ((LinkQualityEventProxy)obj).swigCPtr.Handle;
      equal = (compPtr.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }



  public LinkQualityEventProxy(int quality) : this(BrasatecNativeBindings.CSharp_new_LinkQualityEventProxy(quality), true) {
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public int getQuality() {
    int ret = BrasatecNativeBindings.CSharp_LinkQualityEventProxy_getQuality(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
