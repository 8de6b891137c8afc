/*
 * Lets managed code receive tilt-changed callbacks from a native listener object. The public
 * constructor creates and owns a native listener, checks for a pending native exception, then
 * connects. Connecting takes a weak handle to this wrapper, records it in a shared table under the
 * native address only when a subclass overrides tiltChanged, and hands the static delegate to
 * native code. A native callback enters the static dispatcher, which finds the wrapper by address
 * and calls its override. Dispose, also run by the finalizer, disconnects and deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{

    public class ITiltChangedListenerProxy : IDisposable {
	  /// <summary>
	  /// Native address of the listener. It is reset to zero on dispose, and after that Dispose
	  /// only suppresses finalization.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True when this wrapper must delete the native object. It is cleared before the delete, so
	  /// the object is deleted at most once.
	  /// </summary>
	  protected bool swigCMemOwn;
  
	  /// <summary>
	  /// Wraps an existing pointer without connecting the callback path, so callbacks never reach a
	  /// wrapper built this way.
	  /// </summary>
	  internal ITiltChangedListenerProxy ( IntPtr cPtr, bool cMemoryOwn)
	  {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef ( this, cPtr );
	  }
  
	  internal static HandleRef GetHandleRef ( ITiltChangedListenerProxy obj )
	  {
		// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
		// throwing here.
		return ( obj == null ) ? new HandleRef ( null, IntPtr.Zero) : obj.swigCPtr;
	  }
  
	  ~ITiltChangedListenerProxy()
	  {
		Dispose();
	  }
  
	  public virtual void Dispose()
	  {
		// Locking the instance keeps a Dispose call and the finalizer from both running the
		// delete.
		lock ( this )
		{
		  if ( swigCPtr.Handle != IntPtr.Zero )
		  {
			if ( swigCMemOwn )
			{
			  swigCMemOwn = false;
			  // The director entry is removed before the native object is deleted, so a new listener
			  // that gets the freed address never meets a stale entry. Both calls still read the
			  // handle, so they must run before it is cleared below.
			  SwigDirectorDisconnect();
			  BrasatecNativeBindings.CSharp_delete_ITiltChangedListenerProxy( swigCPtr );
			}
			swigCPtr = new HandleRef ( null, IntPtr.Zero );
		  }
		  GC.SuppressFinalize( this );
		}
	  }
  
	  public override bool Equals (object obj) {
		ITiltChangedListenerProxy other = obj as ITiltChangedListenerProxy;
		if (other == null) return false;
		// Two wrappers are equal when they hold the same native address, even if they are separate
		// managed objects.
		return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
  
	  public override int GetHashCode () {
		// The 64-bit address is truncated to an int. For example, 0x100000010 hashes to 0x10.
		// Equal addresses still give equal hashes.
		return (int) swigCPtr.Handle.ToInt64();
	  }
  
	  /// <summary>
	  /// The base version forwards to the native implementation. It then rethrows any exception the
	  /// native side recorded during the call.
	  /// </summary>
	  public virtual void tiltChanged(TiltChangedEventProxy tiltChangedEvent) {
		BrasatecNativeBindings.CSharp_ITiltChangedListenerProxy_tiltChanged(swigCPtr, TiltChangedEventProxy.GetCPtr(tiltChangedEvent));
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  }
  
	  public ITiltChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ITiltChangedListenerProxy(), true) {
		// The exception check runs before SwigDirectorConnect, so a failed construction never
		// registers a table entry.
		if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		SwigDirectorConnect();
	  }
  
    public delegate void SwigDelegateITiltChangedListenerProxy_0(IntPtr c_this, IntPtr tiltChangedEvent);
    /// <summary>
    /// Kept in a static field so the delegate stays alive while native code holds its function
    /// pointer.
    /// </summary>
    private static SwigDelegateITiltChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITiltChangedListenerProxy_0(SwigDirectortiltChanged);
    private static Type[] swigMethodTypes0 = new Type[] { typeof(TiltChangedEventProxy) };
    /// <summary>
    /// Shared by all instances and guarded by locking the dictionary itself. Add throws on a
    /// duplicate key, so an address must be removed before another listener can register at it.
    /// </summary>
    private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> listenerHandles = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();
    private System.Runtime.InteropServices.GCHandle swigGCHandle;

    private void SwigDirectorConnect() {
      // A weak GCHandle, so the table alone does not keep this object alive; it is freed on disconnect.
      swigGCHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
      // Plain instances and subclasses without an override are never added to the table, so
      // callbacks to them do nothing.
      if (SwigDerivedClassHasMethod("tiltChanged", swigMethodTypes0))
      {
        lock(listenerHandles)
        {
          listenerHandles.Add(swigCPtr.Handle, swigGCHandle);
        }
      }
      BrasatecNativeBindings.CSharp_ITiltChangedListenerProxy_director_connect(swigCPtr,  swigDelegate0);
    }
    private void SwigDirectorDisconnect() {
      lock(listenerHandles)
      {
        listenerHandles.Remove(swigCPtr.Handle);
        // The IsAllocated check makes a repeated disconnect harmless. Remove on a missing key is
        // also a no-op.
        if (swigGCHandle.IsAllocated) swigGCHandle.Free();
      }
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = null;
      // The search includes inherited public methods. An override shows up here as the most
      // derived method, with the subclass as its declaring type.
      System.Reflection.MethodInfo[] methods =
        this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      for (int i = 0; i < methods.Length; i++) {
        System.Reflection.MethodInfo mi = methods[i];
        if (mi.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = mi.GetParameters();
        if (parameterInfos != null && parameterInfos.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int j = 0; j < parameterInfos.Length; j++) {
            // Parameter types must match exactly. A tiltChanged overload taking a base type of the
            // event does not count.
            if (parameterInfos[j].ParameterType != methodTypes[j]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = mi;
            break;
          }
        }
      }
      if (methodInfo != null)
      {
        // The matching method's declaring type must be a subclass of this class.
        return methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltChangedListenerProxy));
      }
      return false;
    }

    private static void SwigDirectortiltChanged(IntPtr cPtr, IntPtr tiltChangedEvent) {
      System.Runtime.InteropServices.GCHandle gch;
      ITiltChangedListenerProxy listener = null;
      lock(listenerHandles)
      {
        // An instance that was never registered, was disconnected or was collected is skipped. The
        // override runs after the lock is released, so it may dispose listeners without blocking.
        if (listenerHandles.TryGetValue(cPtr, out gch)) listener = (ITiltChangedListenerProxy)gch.Target;
      }
      // The event wrapper is created without ownership, so disposing it never deletes the native
      // event.
      if (listener != null) listener.tiltChanged(new TiltChangedEventProxy(tiltChangedEvent, false));
    }
  
	}

}
