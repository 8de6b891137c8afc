/*
 * Wraps a native reticle interface whose operations read and set an integer brightness. The
 * wrapper comes from getBrasatecReticle, which views a general interface object as this one and
 * returns null when the native side gives no pointer. Both calls check the pending-exception state
 * afterwards, and Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	public class IBrasatecReticleProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
		private HandleRef swigCPtr;
		
		internal IBrasatecReticleProxy(IntPtr cPtr, bool cMemOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecReticleProxy_SWIGUpcast(cPtr), cMemOwn) {
			swigCPtr = new HandleRef(this, cPtr);
			
		}
		
		internal static HandleRef GetHandleRef(IBrasatecReticleProxy obj)
      {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~IBrasatecReticleProxy() {
			Dispose();
		}

		public override void Dispose() {
			// The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and
			// deleting the native object twice.
			lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if(swigCMemOwn) {
				swigCMemOwn = false;
				global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecReticleProxy(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Suppressing finalization after an explicit Dispose stops the finalizer from running
			// it again; base.Dispose then releases the upcast view held by the base class.
			GC.SuppressFinalize(this);
			base.Dispose();
			}
		}

		public override bool Equals(System.Object obj) {
	      bool returnValue = false;
	      var item = obj as IBrasatecReticleProxy;
	      if ((item as IBrasatecReticleProxy) != null)
        returnValue = (this.swigCPtr.Handle.ToInt64() == ((IBrasatecReticleProxy)obj).swigCPtr.Handle.ToInt64());
        return returnValue;
      }

		public override int GetHashCode() {
			return (int)this.swigCPtr.Handle.ToInt64();
		}

						public virtual int getReticleBrightness() {
					int ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecReticleProxy_getReticleBrightness(swigCPtr);
					// The exception check runs before returning, so a value read during a failed
					// native call is never handed back.
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

				public virtual void setReticleBrightness(int brightness) {
					// No range is checked on this side; the int goes to the native call unchanged.
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecReticleProxy_setReticleBrightness(swigCPtr, brightness);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

    static public IBrasatecReticleProxy getBrasatecReticle(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
      IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecReticleProxy_getBrasatecReticle(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
      IBrasatecReticleProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecReticleProxy(cPtr, false);
      if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
  }
}
