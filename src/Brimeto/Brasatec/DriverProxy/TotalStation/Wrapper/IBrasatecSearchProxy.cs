/*
 * Drives a native search operation, covering state-change listeners, the current search state,
 * supported parameter types, parameter creation, target support and starting or cancelling a
 * search. The methods form a chain: a type accepted by isParameterSupported or listed by
 * listSupportedParameterTypes goes to createParameter, and the resulting parameter goes to search.
 * Progress can be polled with getSearchState or followed through registered listeners. Every
 * native call is followed by the shared pending-exception check, which turns a recorded native
 * error into a thrown exception.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	public class IBrasatecSearchProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
		/// <summary>
		/// Pointer to the native search interface; the base class holds a separate upcast pointer
		/// to the same object.
		/// </summary>
		private HandleRef swigCPtr;
		
		internal IBrasatecSearchProxy(IntPtr cPtr, bool cMemOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_SWIGUpcast(cPtr), cMemOwn) {
			swigCPtr = new HandleRef(this, cPtr);
			
		}
		
		internal static HandleRef GetHandleRef(IBrasatecSearchProxy obj)
      {
			// A null wrapper maps to a zero handle, so native calls receive a null pointer rather
			// than the managed side throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~IBrasatecSearchProxy() {
			Dispose();
		}

		public override void Dispose() {
			lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if(swigCMemOwn) {
				swigCMemOwn = false;
				global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecSearchProxy(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
			}
		}

		public override bool Equals(System.Object obj) {
	      bool returnValue = false;
	      var item = obj as IBrasatecSearchProxy;
	      if ((item as IBrasatecSearchProxy) != null)
        returnValue = (this.swigCPtr.Handle.ToInt64() == ((IBrasatecSearchProxy)obj).swigCPtr.Handle.ToInt64());
        return returnValue;
      }

		public override int GetHashCode() {
			// The native address cast to int, so wrappers equal under Equals also share a hash.
			return (int)this.swigCPtr.Handle.ToInt64();
		}

				public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

				public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.getCPtr(listener));
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public virtual SearchStateProxy getSearchState() {
					// The native int is cast straight to the enum; C# does not check it, so a
					// number with no matching member still yields a SearchStateProxy.
					SearchStateProxy ret = (SearchStateProxy)global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_getSearchState(swigCPtr);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

								public virtual SearchParameterTypeVector listSupportedParameterTypes() {
					// Passing true makes the vector wrapper the owner of the native list.
					SearchParameterTypeVector ret = new SearchParameterTypeVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_listSupportedParameterTypes(swigCPtr), true);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual bool isParameterSupported(SearchParameterTypeProxy searchParameterType) {
					bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_isParameterSupported(swigCPtr, (int)searchParameterType);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy searchParameterType) {
					IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_createParameter(swigCPtr, (int)searchParameterType);
					// Owned wrapper over the new parameter; a zero pointer yields null instead of
					// a wrapper.
					ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual bool isTargetSupported(ITargetProxy target) {
					// The target crosses as a handle, and the answer comes entirely from the
					// native side.
					bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_isTargetSupported(swigCPtr, ITargetProxy.GetHandleRef(target));
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual void search(ISearchParameterProxy searchParameter) {
					// The parameter crosses as a handle; no copy is made on this side.
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_search(swigCPtr, ISearchParameterProxy.GetHandle(searchParameter));
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

				public virtual void cancelSearch() {
					// Only the search interface pointer is passed; cancelling needs no parameter.
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_cancelSearch(swigCPtr);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

    static public IBrasatecSearchProxy getBrasatecSearch(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
      IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecSearchProxy_getBrasatecSearch(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
      // Non-owning view of the object behind iObj, so disposing it leaves that native object
      // alive; null when no pointer comes back.
      IBrasatecSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecSearchProxy(cPtr, false);
      if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
  }
}
