/*
 * Wraps a native radio configuration. The channel and the network id can be set and read, their
 * min and max values queried, and the radio mode read as an enum. The wrapper holds a pointer and
 * an ownership flag. Dispose, whether called directly or from the finalizer, deletes the native
 * object only when the wrapper owns it, then zeroes the pointer so that later Dispose calls do
 * nothing. Every accessor passes the pointer to a native binding and then rethrows any exception
 * the native side left pending. Equality and hashing go by pointer value.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {

public class IRadioConfigurationTSProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; it is protected so that
  /// derived wrappers can clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioConfigurationTSProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IRadioConfigurationTSProxy obj) {
    // A null wrapper maps to a zero handle, so a native binding that receives it gets a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTSProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls, so the ownership check and the delete cannot
    // run twice for one object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrasatecNativeBindings.CSharp_delete_IRadioConfigurationTSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the pointer was already zero, so the finalizer is skipped once Dispose
      // has run.
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTSProxy) {
      IntPtr otherCPtr = ((IRadioConfigurationTSProxy)obj).swigCPtr.Handle;
      // Two wrappers around the same native object compare equal, and after Dispose the pointer is
      // zero, so two disposed wrappers of this type also compare equal.
      equal = (this.swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // In a 64-bit process the cast keeps only the low 32 bits in the default unchecked context;
    // equal pointers still give equal hashes, which keeps this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void SetChannel(int nChannel) {
    // The value is forwarded as is, with no range check on the managed side.
    BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_SetChannel(swigCPtr, nChannel);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual int GetChannel() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetChannel(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int GetChannelMin() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetChannelMin(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int GetChannelMax() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetChannelMax(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void SetNetworkId(int nNetworkId) {
    BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_SetNetworkId(swigCPtr, nNetworkId);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
  }

  public virtual int GetNetworkId() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetNetworkId(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int GetNetworkIdMin() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetNetworkIdMin(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int GetNetworkIdMax() {
    int ret = BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetNetworkIdMax(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RadioModeProxy GetRadioMode() {
    // The cast to the enum does not validate, so a number with no named member still comes back as
    // a RadioModeProxy value.
    RadioModeProxy ret = (RadioModeProxy)BrasatecNativeBindings.CSharp_IRadioConfigurationTSProxy_GetRadioMode(swigCPtr);
    if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
