/*
 * Wraps native target-aiming parameter, status light and target-changed listener objects as
 * disposable managed classes, each holding a native pointer in a HandleRef. Every method passes
 * that pointer to a BrasatecNativeBindings entry point, then checks PendingExceptionState and
 * rethrows any error the native call recorded before returning a result. A per-object ownership
 * flag decides whether Dispose deletes the native object; wrappers handed out by lookups are
 * non-owning. The listener class also lets native code call back into managed overrides: its
 * public constructor creates the native object, registers the instance in a static pointer-keyed
 * dictionary when targetChanged is overridden, and connects one shared static callback delegate.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A parameter view carrying a lost-target follow time; the base class stores the upcast
	/// pointer while this class keeps the original pointer for its own native calls.
	/// </summary>
	public class ITargetAimingParameterLostTargetFollowTimeProxy : ITargetAimingParameterProxy
	{
		/// <summary>
		/// Pointer to the derived native object, separate from the base class's private pointer,
		/// which holds the upcast address.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The upcast entry point converts cPtr to the base-class pointer before the base
		/// constructor stores it; cMemoryOwn lands in the base's swigCMemOwn, which both levels
		/// share.
		/// </summary>
		internal ITargetAimingParameterLostTargetFollowTimeProxy(nint cPtr, bool cMemoryOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null obj yields a HandleRef with a zero pointer, so callers can pass null without
		/// dereferencing obj.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetCPtr(ITargetAimingParameterLostTargetFollowTimeProxy obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}
			return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}

		/// <summary>
		/// Only runs for wrappers that were never disposed, because Dispose calls SuppressFinalize.
		/// </summary>
		~ITargetAimingParameterLostTargetFollowTimeProxy()
		{
			Dispose();
		}

		/// <summary>
		/// For an owning wrapper: the flag is cleared, the derived delete runs, this pointer is
		/// zeroed, then base.Dispose sees the flag false and only zeroes its own pointer, so the
		/// native object is deleted once.
		/// </summary>
		public override void Dispose()
		{
			lock (this)
			{
				if (swigCPtr.Handle != System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_ITargetAimingParameterLostTargetFollowTimeProxy(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Equality is by native address alone, so an owning and a non-owning wrapper over the same
		/// object compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result = false;
			if (obj is ITargetAimingParameterLostTargetFollowTimeProxy)
			{
				result = ((ITargetAimingParameterLostTargetFollowTimeProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
			}
			return result;
		}

		/// <summary>
		/// Keeps only the low 32 bits of the address; equal addresses still give equal hashes, and
		/// a disposed wrapper hashes to 0.
		/// </summary>
		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}

		/// <summary>
		/// Non-virtual and separate from the base's virtual Type(); the native int is cast without
		/// a range check, so an unknown value becomes an unnamed enum value rather than an
		/// exception.
		/// </summary>
		public TargetAimingParameterTypeProxy getTargetAimingParameterType()
		{
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(swigCPtr);
			// The native side records errors instead of throwing across the boundary, so this
			// check must follow the call directly for the error to surface before the result is
			// used.
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return (TargetAimingParameterTypeProxy)result;
		}

		public virtual double getLostTargetFollowTime()
		{
			double result = global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return result;
		}

		/// <summary>
		/// The value is passed unchanged; any rejection happens natively and arrives through the
		/// pending-exception check.
		/// </summary>
		public virtual void setLostTargetFollowTime(double lostTargetFollowTime)
		{
			global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(swigCPtr, lostTargetFollowTime);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
		}
	}

	/// <summary>
	/// Base wrapper whose swigCMemOwn is shared with derived classes through protected access.
	/// </summary>
	public class ITargetAimingParameterProxy : System.IDisposable
	{
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// True when this wrapper must delete the native object; Dispose clears it before deleting,
		/// so a second Dispose or the finalizer cannot delete twice.
		/// </summary>
		protected bool swigCMemOwn;

		internal ITargetAimingParameterProxy(nint cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetCPtr(ITargetAimingParameterProxy obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}
			return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}

		~ITargetAimingParameterProxy()
		{
			Dispose();
		}

		/// <summary>
		/// After the first call the pointer is zero, so later calls only suppress finalization.
		/// </summary>
		public virtual void Dispose()
		{
			lock (this)
			{
				if (swigCPtr.Handle != System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_ITargetAimingParameterProxy(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

		public override bool Equals(object obj)
		{
			bool result = false;
			if (obj is ITargetAimingParameterProxy)
			{
				result = ((ITargetAimingParameterProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
			}
			return result;
		}

		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}

		public virtual TargetAimingParameterTypeProxy Type()
		{
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterProxy_Type(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return (TargetAimingParameterTypeProxy)result;
		}

		/// <summary>
		/// Passes GetCPtr(iObj), so a null iObj sends a zero pointer; a zero result returns null,
		/// otherwise a non-owning wrapper whose Dispose never deletes the native object.
		/// </summary>
		public static ITargetAimingParameterLostTargetFollowTimeProxy getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy iObj)
		{
			nint cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(GetCPtr(iObj));
			ITargetAimingParameterLostTargetFollowTimeProxy result = cPtr == System.IntPtr.Zero ? null : new ITargetAimingParameterLostTargetFollowTimeProxy(cPtr, false);
			// The wrapper is built before this check; if an exception is thrown it is simply
			// dropped, and being non-owning it deletes nothing.
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return result;
		}
	}

	/// <summary>
	/// Wraps one native status light's type, state and brightness; same ownership and
	/// pending-exception pattern as the parameter wrappers.
	/// </summary>
	public class IStatusLightConfigurationProxy : System.IDisposable
	{
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		protected bool swigCMemOwn;

		internal IStatusLightConfigurationProxy(nint cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetCPtr(IStatusLightConfigurationProxy obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}
			return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}

		~IStatusLightConfigurationProxy()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
			lock (this)
			{
				if (swigCPtr.Handle != System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IStatusLightConfigurationProxy(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

		public override bool Equals(object obj)
		{
			bool result = false;
			if (obj is IStatusLightConfigurationProxy)
			{
				result = ((IStatusLightConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
			}
			return result;
		}

		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}

		public virtual StatusLightTypeProxy getLightType()
		{
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_getLightType(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return (StatusLightTypeProxy)result;
		}

		/// <summary>
		/// The vector wrapper is created with ownership true, so unlike the lookup above the caller
		/// receives an owning object.
		/// </summary>
		public virtual StatusLightStateVector listSupportedStatusLightStates()
		{
			StatusLightStateVector result = new StatusLightStateVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_listSupportedStatusLightStates(swigCPtr), true);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return result;
		}

		/// <summary>
		/// The enum travels as its int value; the answer comes from the native side, as does the
		/// supported list above.
		/// </summary>
		public virtual bool isSupported(StatusLightStateProxy state)
		{
			bool result = global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_isSupported(swigCPtr, (int)state);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return result;
		}

		public virtual StatusLightStateProxy getLightState()
		{
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_getLightState(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return (StatusLightStateProxy)result;
		}

		/// <summary>
		/// The state is sent as an int with no managed check against isSupported; any refusal comes
		/// back as a pending exception.
		/// </summary>
		public virtual void setLightState(StatusLightStateProxy state)
		{
			global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_setLightState(swigCPtr, (int)state);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
		}

		public virtual int getBrightness()
		{
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_getBrightness(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			return result;
		}

		/// <summary>
		/// No managed range check on value; any limit is enforced natively and reported through the
		/// pending-exception check.
		/// </summary>
		public virtual void setBrightness(int value)
		{
			global::App.Calibration.BrasatecNativeBindings.CSharp_IStatusLightConfigurationProxy_setBrightness(swigCPtr, value);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
		}
	}

	public partial class ITargetChangedListenerProxy : System.IDisposable
	{
		/// <summary>
		/// Signature the native side calls back with: the listener's native pointer and the event's
		/// native pointer.
		/// </summary>
		public delegate void SwigDelegateITargetChangedListenerProxy_0(nint cPtr, nint eventPtr);

		private System.Runtime.InteropServices.HandleRef swigCPtr;

		protected bool swigCMemOwn;

		/// <summary>
		/// Weak handle allocated in SwigDirectorConnect and freed in RemoveFromRegistry.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle selfHandle;

		/// <summary>
		/// One static delegate shared by all listeners, kept reachable by this field so the
		/// function pointer given to native code stays valid; listeners are told apart by cPtr.
		/// </summary>
		private static ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 swigDelegate0 = new ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0(SwigDirectorTargetChanged);

		/// <summary>
		/// Exact parameter list used to find the targetChanged(TargetChangedEventProxy) overload by
		/// reflection.
		/// </summary>
		private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(TargetChangedEventProxy) };

		/// <summary>
		/// Maps native listener pointers to weak handles; every access locks the dictionary itself.
		/// </summary>
		private static System.Collections.Generic.Dictionary<nint, System.Runtime.InteropServices.GCHandle> listenerHandles = new System.Collections.Generic.Dictionary<nint, System.Runtime.InteropServices.GCHandle>();

		/// <summary>
		/// Does not connect or register anything, so callbacks are only dispatched for instances
		/// made by the public constructor.
		/// </summary>
		internal ITargetChangedListenerProxy(nint cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetCPtr(ITargetChangedListenerProxy obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}
			return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}

		~ITargetChangedListenerProxy()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
			lock (this)
			{
				if (swigCPtr.Handle != System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						// Unregisters only when this wrapper owned the native object, before it is
						// deleted; a non-owning wrapper leaves any registry entry in place.
						RemoveFromRegistry();
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_ITargetChangedListenerProxy(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

		public override bool Equals(object obj)
		{
			bool result = false;
			if (obj is ITargetChangedListenerProxy)
			{
				result = ((ITargetChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
			}
			return result;
		}

		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}

		/// <summary>
		/// Base behaviour forwards to the native targetChanged; a subclass overrides this to
		/// receive events from the callback.
		/// </summary>
		public virtual void targetChanged(TargetChangedEventProxy arg0)
		{
			global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetChangedListenerProxy_targetChanged(swigCPtr, TargetChangedEventProxy.GetCPtr(arg0));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
		}

		/// <summary>
		/// Creates and owns a new native listener; the pending-exception check runs before
		/// SwigDirectorConnect, so a failed creation throws before anything is registered.
		/// </summary>
		public ITargetChangedListenerProxy() : this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_ITargetChangedListenerProxy(), true)
		{
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
			{
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			}
			SwigDirectorConnect();
		}

		/// <summary>
		/// True only when the found method is declared in a strict subclass: for a subclass
		/// overriding targetChanged, GetMethod returns the override and IsSubclassOf holds; for a
		/// plain base instance the declaring type is the base itself, giving false.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
		  global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		  return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITargetChangedListenerProxy));
		}

		private void SwigDirectorConnect()
		{
			// Weak handle so the registry does not keep the listener alive; once the object is
			// collected, handle.Target becomes null and a later callback for that pointer is
			// skipped.
			selfHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
			if (SwigDerivedClassHasMethod("targetChanged", swigMethodTypes0))
			{
				lock (listenerHandles)
				{
					// Dictionary.Add throws ArgumentException if this native address is already a
					// key.
					listenerHandles.Add(swigCPtr.Handle, selfHandle);
				}
			}
			// Connects even when nothing was registered; callbacks for such a pointer then reach
			// the static method and are skipped.
			global::App.Calibration.BrasatecNativeBindings.CSharp_ITargetChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
		}

		/// <summary>
		/// Must run while swigCPtr still holds the key, that is, before the pointer is zeroed;
		/// Remove on an absent key does nothing, and the IsAllocated test avoids freeing the handle
		/// twice.
		/// </summary>
		private void RemoveFromRegistry()
		{
			lock (listenerHandles)
			{
				listenerHandles.Remove(swigCPtr.Handle);
				if (selfHandle.IsAllocated) selfHandle.Free();
			}
		}

		/// <summary>
		/// Static entry point the native side calls for every target change on a connected
		/// listener. Looks up the managed object by its native pointer; a pointer that was never
		/// registered, because the subclass did not override targetChanged, is skipped here. The
		/// override runs after the lock is released.
		/// </summary>
		private static void SwigDirectorTargetChanged(nint cPtr, nint eventPtr)
		{
			ITargetChangedListenerProxy listener = null;
			lock (listenerHandles)
			{
				System.Runtime.InteropServices.GCHandle handle;
				if (listenerHandles.TryGetValue(cPtr, out handle))
				{
					listener = (ITargetChangedListenerProxy)handle.Target;
				}
			}
			if (listener != null)
			{
				// The event is wrapped non-owning, so the managed wrapper never deletes the native
				// event.
				listener.targetChanged(new TargetChangedEventProxy(eventPtr, false));
			}
		}
	}
}
