/*
 * Wraps a native search-progress event that holds a single byte percentage, set when the event is
 * constructed and read back through getSearchProgress. Ownership and disposal follow the
 * native-handle pattern: a zeroed handle and a cleared ownership flag make repeat calls safe. Each
 * native call is followed by a pending-exception check that rethrows errors from native code.
 * Equality and hashing are based on the native address, not on the percentage.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
	public class SearchProgressEventProxy : global::System.IDisposable {
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		internal SearchProgressEventProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		internal static global::System.Runtime.InteropServices.HandleRef GetHandle(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchProgressEventProxy proxy) {
			if (proxy != null)
				return proxy.swigCPtr;
			else
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}

		~SearchProgressEventProxy() {
			Dispose();
		}

		public virtual void Dispose() {
			lock (this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_SearchProgressEventProxy(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Two wrappers are equal when they point at the same native object. Every disposed wrapper
		/// holds a zero handle, so disposed wrappers compare equal to each other.
		/// </summary>
		public override bool Equals(object obj) {
			global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchProgressEventProxy other = obj as global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchProgressEventProxy;
			if (other == null)
				return false;
			return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
		}

		/// <summary>
		/// The 64-bit address is truncated to int. This keeps equal handles hashing alike, as
		/// Equals requires.
		/// </summary>
		public override int GetHashCode() {
			return
			(int)swigCPtr.Handle.ToInt64();
		}

		/// <summary>
		/// The new wrapper owns the native event, so disposing it or letting it be finalized
		/// deletes the event.
		/// </summary>
		public SearchProgressEventProxy(byte percentage)
			: this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_SearchProgressEventProxy(percentage), true) {
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public byte getSearchProgress() {
			byte result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchProgressEventProxy_getSearchProgress(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}
	}
}
