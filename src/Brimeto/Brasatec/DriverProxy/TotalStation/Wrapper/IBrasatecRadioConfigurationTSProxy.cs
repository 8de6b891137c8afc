/*
 * Exposes a native radio configuration interface: supported radio modes can be listed or tested, a
 * configuration can be created for a mode, and the active configuration can be read or applied.
 * The calls chain naturally: a mode accepted by isSupported goes to createRadioConfiguration, and
 * the resulting object can be passed to setRadioConfiguration. Each native call is followed by the
 * pending-exception check, which rethrows any error the native side recorded. Ownership differs by
 * method: created objects and the mode list belong to the returned wrapper, while fetched ones do
 * not.
 */
using System;
using System.Runtime.InteropServices;
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
	public class IBrasatecRadioConfigurationTSProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
		private HandleRef swigCPtr;
		
		/// <summary>
		/// The base keeps the upcast pointer to the same native object, and this class keeps the
		/// derived pointer for its own calls.
		/// </summary>
		internal IBrasatecRadioConfigurationTSProxy(IntPtr cPtr, bool cMemOwn) : base(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_SWIGUpcast(cPtr), cMemOwn) {
			swigCPtr = new HandleRef(this, cPtr);
			
		}
		
		internal static HandleRef GetHandleRef(IBrasatecRadioConfigurationTSProxy obj)
      {
			// A null wrapper maps to a zero handle, so the native call gets a null pointer instead
			// of a managed NullReferenceException.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~IBrasatecRadioConfigurationTSProxy() {
			Dispose();
		}

		public override void Dispose() {
			lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
			if(swigCMemOwn) {
				swigCMemOwn = false;
				global::App.Calibration.BrasatecNativeBindings.CSharp_delete_IBrasatecRadioConfigurationTSProxy(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
			}
		}

		public override bool Equals(System.Object obj) {
	      bool returnValue = false;
	      var item = obj as IBrasatecRadioConfigurationTSProxy;
	      if ((item as IBrasatecRadioConfigurationTSProxy) != null)
        returnValue = (this.swigCPtr.Handle.ToInt64() == ((IBrasatecRadioConfigurationTSProxy)obj).swigCPtr.Handle.ToInt64());
        return returnValue;
      }

		public override int GetHashCode() {
			return (int)this.swigCPtr.Handle.ToInt64();
		}

								public virtual RadioModeVector listSupportedRadioModes() {
					// Passing true makes the vector wrapper the owner, so disposing it frees the
					// native list.
					RadioModeVector ret = new RadioModeVector(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_listSupportedRadioModes(swigCPtr), true);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual bool isSupported(RadioModeProxy mode) {
					// The enum crosses as its int value; the native side decides support.
					bool ret = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_isSupported(swigCPtr, (int)mode);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual IRadioConfigurationTSProxy createRadioConfiguration(RadioModeProxy mode) {
					IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_createRadioConfiguration(swigCPtr, (int)mode);
					// Owned wrapper, so disposing it deletes the new configuration; a zero pointer
					// yields null instead of a wrapper.
					IRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTSProxy(cPtr, true);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual IRadioConfigurationTSProxy getRadioConfiguration() {
					// Non-owning, so disposing the result leaves the active configuration in
					// place; unlike createRadioConfiguration, a zero pointer is not turned into
					// null here.
					IRadioConfigurationTSProxy ret = new IRadioConfigurationTSProxy(global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_getRadioConfiguration(swigCPtr), false);
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
					return ret;
		}

										public virtual void setRadioConfiguration(IRadioConfigurationTSProxy radioConfiguration) {
					global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationTSProxy.ToHandleRef(radioConfiguration));
					if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

    static public IBrasatecRadioConfigurationTSProxy getBrasatecRadioConfiguration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
      IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_IBrasatecRadioConfigurationTSProxy_getBrasatecRadioConfiguration(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
      // Non-owning view of the object behind iObj; null when the native side returns no pointer.
      IBrasatecRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecRadioConfigurationTSProxy(cPtr, false);
      if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
      return ret;
    }
  }
}
