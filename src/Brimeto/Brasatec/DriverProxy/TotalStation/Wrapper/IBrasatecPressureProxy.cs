/*
 * Wraps a native pressure interface so managed code can read a pressure value as a double. A
 * wrapper comes from getBrasatecPressure, which asks the native side to view a general interface
 * object as this one. Every native call is followed by a check of the shared pending-exception
 * state, so native errors surface as managed exceptions. Disposal releases this class's pointer
 * first and then the base class's view of the same object.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	public class IBrasatecPressureProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
		private HandleRef swigCPtr;
		
		/// <summary>
		/// The base class receives the upcast pointer while swigCPtr keeps the derived one; cMemOwn
		/// decides whether Dispose deletes the native object.
		/// </summary>
		internal IBrasatecPressureProxy(IntPtr cPtr, bool cMemOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecPressureProxy_SWIGUpcast(cPtr), cMemOwn) {
			swigCPtr = new HandleRef(this, cPtr);
			
		}
		
		internal static HandleRef GetHandleRef(IBrasatecPressureProxy obj)
      {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~IBrasatecPressureProxy() {
			Dispose();
		}

		public override void Dispose() {
			lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if(swigCMemOwn) {
				// The flag is cleared before the delete so a repeated Dispose cannot delete the
				// native object twice.
				swigCMemOwn = false;
				global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecPressureProxy(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
			}
		}

		public override bool Equals(System.Object obj) {
	      bool returnValue = false;
	      var item = obj as IBrasatecPressureProxy;
	      if ((item as IBrasatecPressureProxy) != null)
        returnValue = (this.swigCPtr.Handle.ToInt64() == ((IBrasatecPressureProxy)obj).swigCPtr.Handle.ToInt64());
        return returnValue;
      }

		public override int GetHashCode() {
			return (int)this.swigCPtr.Handle.ToInt64();
		}

						public virtual double getPressure() {
					double ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecPressureProxy_getPressure(swigCPtr);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

    static public IBrasatecPressureProxy getBrasatecPressure(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
      IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecPressureProxy_getBrasatecPressure(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
      // A zero pointer becomes null; otherwise the wrapper is made non-owning, so disposing it
      // leaves the native object alive.
      IBrasatecPressureProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecPressureProxy(cPtr, false);
      if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
  }
}
