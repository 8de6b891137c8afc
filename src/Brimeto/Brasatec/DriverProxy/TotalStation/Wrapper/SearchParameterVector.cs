/*
 * Exposes a native vector of search-parameter proxies as a managed IList, with every list
 * operation forwarded to a native binding call through the handle in swigCPtr. After each native
 * call, the method checks the pending-exception state and rethrows any error recorded during that
 * call, so failures surface at the call that caused them. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native vector. Element reads wrap native pointers in
 * non-owning proxies, while GetRange and Repeat return new owning vectors. The nested enumerator
 * records Count at creation and stops when the native size changes.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
	public class SearchParameterVector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy>, global::System.Collections.Generic.ICollection<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy>, global::System.Collections.Generic.IEnumerable<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy> {
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected
		/// while a native call is still using the pointer; Dispose sets it to a zero handle.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// When true, this wrapper deletes the native vector; the internal constructor sets it, and
		/// the public constructors, GetRange and Repeat pass true.
		/// </summary>
		protected bool swigCMemOwn;
		internal SearchParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null vector maps to a zero handle instead of throwing, so the native side receives
		/// IntPtr.Zero for a null argument.
		/// </summary>
		internal static global::System.Runtime.InteropServices.HandleRef GetHandle(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector vector) {
			if (vector != null)
				return vector.swigCPtr;
			else
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}

		/// <summary>
		/// If the wrapper is collected without an explicit Dispose, the native vector is still
		/// released here.
		/// </summary>
		~SearchParameterVector() {
			Dispose();
		}

		public virtual void Dispose() {
			// Clearing swigCMemOwn before the delete and then zeroing the handle makes a second
			// Dispose, from user code or the finalizer, skip the delete; SuppressFinalize runs
			// even when the handle was already zero.
			lock (this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						global::App.Calibration.BrasatecNativeBindings.CSharp_delete_SearchParameterVector(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// The chained parameterless constructor has already allocated an empty native vector by
		/// the time the null check runs. The foreach casts each element to ISearchParameterProxy,
		/// so a collection holding other types throws InvalidCastException partway through, after
		/// the earlier elements were added.
		/// </summary>
		public SearchParameterVector(global::System.Collections.ICollection c)
			: this() {
			if (c == null)
				throw new global::System.ArgumentNullException("c");
			foreach (global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy element in c)
				Add(element);
		}

		public bool IsFixedSize {
			get {
				return
				false;
			}
		}

		public bool IsReadOnly {
			get {
				return
				false;
			}
		}

		/// <summary>
		/// The getter returns a wrapper that does not own its native object, built by GetItem.
		/// CopyTo uses GetItemCopy instead.
		/// </summary>
		public global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy this [int index] {
			get {
				return
				GetItem(index);
			}
			set {
				SetItem(index, value);
			}
		}

		/// <summary>
		/// The native capacity is unsigned and is narrowed to int. The setter compares in long, so
		/// a negative value is always rejected: with Count 5, setting 3 or -1 throws, and setting
		/// 10 calls Reserve(10).
		/// </summary>
		public int Capacity {
			get {
				return (int)GetCapacity();
			}
			set {
				if (value < GetSize())
					throw new global::System.ArgumentOutOfRangeException("Capacity");
				Reserve((uint)value);
			}
		}

		public int Count {
			get {
				// The native size is unsigned and is cast to int here; the enumerator and CopyTo
				// rely on this value.
				return (int)GetSize();
			}
		}

		public bool IsSynchronized {
			get {
				return false;
			}
		}

		/// <summary>
		/// Copies every element to the start of the array; it has the same checks as the
		/// four-argument overload.
		/// </summary>
		public void CopyTo(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy[] array) {
			CopyTo(0, array, 0, Count);
		}

		public void CopyTo(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy[] array, int arrayIndex) {
			CopyTo(0, array, arrayIndex, Count);
		}

		/// <summary>
		/// Checks nulls, signs and rank first, then bounds. For example, with Count 4, index 2 and
		/// count 3, the sum 5 exceeds 4 and the call throws before anything is copied. Each element
		/// comes from GetItemCopy and is stored with Array.SetValue.
		/// </summary>
		public void CopyTo(int index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy[] array, int arrayIndex, int count) {
			if (array == null)
				throw new global::System.ArgumentNullException("array");
			if (index < 0)
				throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
			if (arrayIndex < 0)
				throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
			if (count < 0)
				throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
			if (array.Rank > 1)
				throw new global::System.ArgumentException("Multi dimensional array.", "array");
			if (index + count > Count || arrayIndex + count > array.Length)
				throw new global::System.ArgumentException("Number of elements to copy is too large.");
			// Elements are fetched one native call at a time; a native error raised during the
			// loop leaves the earlier slots already written.
			for (int i = 0; i < count; i++)
				array.SetValue(GetItemCopy(index + i), arrayIndex + i);
		}

		global::System.Collections.Generic.IEnumerator<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy>
		global::System.Collections.Generic.IEnumerable<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy>.GetEnumerator() {
			// The explicit interface versions and the public method all build the same enumerator
			// over this vector.
			return new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector.SearchParameterVectorEnumerator(this);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector.SearchParameterVectorEnumerator(this);
		}

		/// <summary>
		/// The public overload returns the concrete enumerator type, so foreach on a typed variable
		/// binds to it directly.
		/// </summary>
		public global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector.SearchParameterVectorEnumerator GetEnumerator() {
			return new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector.SearchParameterVectorEnumerator(this);
		}

		public void Clear() {
			// The native call records any error instead of throwing across the boundary, and the
			// check below rethrows it here. Every method in this class follows the same
			// call-then-check pattern.
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Clear(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public void Add(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy x) {
			// The element is passed as its native handle, obtained through
			// ISearchParameterProxy.GetHandle.
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Add(swigCPtr, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(x));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// Count and the Capacity setter both read the size through this method.
		/// </summary>
		private uint GetSize() {
			uint result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_size(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		private uint GetCapacity() {
			uint result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_capacity(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		/// <summary>
		/// This is reached only from the Capacity setter, after its check that the new value is not
		/// smaller than the current size.
		/// </summary>
		private void Reserve(uint size) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_reserve(swigCPtr, size);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// The wrapper owns the new native vector. The pending-exception check runs after the
		/// wrapper is built, so a failed allocation still leaves an object for the finalizer.
		/// </summary>
		public SearchParameterVector()
			: this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_SearchParameterVector__SWIG_0(), true) {
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public SearchParameterVector(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector other)
			: this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_SearchParameterVector__SWIG_1(GetHandle(other)), true) {
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public SearchParameterVector(int capacity)
			: this(global::App.Calibration.BrasatecNativeBindings.CSharp_new_SearchParameterVector__SWIG_2(capacity), true) {
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// A zero native pointer yields null instead of a wrapper. The returned proxy is built with
		/// ownership false, so disposing it never deletes the native element.
		/// </summary>
		private global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy GetItemCopy(int index) {
			global::System.IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_getitemcopy(swigCPtr, index);
			global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy result = (cPtr == global::System.IntPtr.Zero) ? null : new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy(cPtr, false);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		/// <summary>
		/// The indexer getter uses this method. Like GetItemCopy, it wraps the pointer without
		/// ownership and maps a zero pointer to null.
		/// </summary>
		private global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy GetItem(int index) {
			global::System.IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_getitem(swigCPtr, index);
			global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy result = (cPtr == global::System.IntPtr.Zero) ? null : new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy(cPtr, false);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		private void SetItem(int index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_setitem(swigCPtr, index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// The source vector is passed by handle; a null source becomes a zero handle.
		/// </summary>
		public void AddRange(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector values) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_AddRange(swigCPtr, GetHandle(values));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector GetRange(int index, int count) {
			global::System.IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_GetRange(swigCPtr, index, count);
			// The returned vector owns its native memory, so the caller should dispose it; a zero
			// pointer yields null.
			global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector result = (cPtr == global::System.IntPtr.Zero) ? null : new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector(cPtr, true);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		/// <summary>
		/// Insert uses the same handle conversion for the element as Add.
		/// </summary>
		public void Insert(int index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy x) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Insert(swigCPtr, index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(x));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public void InsertRange(int index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector values) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_InsertRange(swigCPtr, index, GetHandle(values));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// Range checking on index is left to the native call, whose error is rethrown by the check
		/// below.
		/// </summary>
		public void RemoveAt(int index) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_RemoveAt(swigCPtr, index);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		public void RemoveRange(int index, int count) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_RemoveRange(swigCPtr, index, count);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// Static, and, like GetRange, returns a new owning vector built on the native side; a zero
		/// pointer yields null.
		/// </summary>
		public static global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector Repeat(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value, int count) {
			global::System.IntPtr cPtr = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Repeat(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value), count);
			global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector result = (cPtr == global::System.IntPtr.Zero) ? null : new global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector(cPtr, true);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		public void Reverse() {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Reverse__SWIG_0(swigCPtr);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// The native call handles the index and count bounds; any error it reports is rethrown
		/// below.
		/// </summary>
		public void Reverse(int index, int count) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// Overwrites elements starting at index with the contents of values; a null values becomes
		/// a zero handle.
		/// </summary>
		public void SetRange(int index, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector values) {
			global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_SetRange(swigCPtr, index, GetHandle(values));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
		}

		/// <summary>
		/// The comparison is done natively on the handle of value.
		/// </summary>
		public bool Contains(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value) {
			bool result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Contains(swigCPtr, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		public int IndexOf(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value) {
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_IndexOf(swigCPtr, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		public int LastIndexOf(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value) {
			int result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_LastIndexOf(swigCPtr, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		/// <summary>
		/// Returns the native call's result; the managed side keeps no state of its own to update.
		/// </summary>
		public bool Remove(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy value) {
			bool result = global::App.Calibration.BrasatecNativeBindings.CSharp_SearchParameterVector_Remove(swigCPtr, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy.GetHandle(value));
			if (global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.HasPendingException)
				throw global::App.Calibration.BrasatecNativeBindings.PendingExceptionState.TakePendingException();
			return result;
		}

		/// <summary>
		/// The enumerator detects modification only through a change in Count. Replacing an element
		/// through the indexer keeps the size the same and is not detected.
		/// </summary>
		public sealed class SearchParameterVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy>, global::System.IDisposable {
			private global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector collectionRef;
			private int currentIndex;
			private object currentObject;
			/// <summary>
			/// This is the Count recorded at creation; MoveNext and Reset compare against it.
			/// </summary>
			private int currentSize;
			public SearchParameterVectorEnumerator(global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.SearchParameterVector collection) {
				this.collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
				currentSize = this.collectionRef.Count;
			}

			/// <summary>
			/// Current throws in three cases: before the first MoveNext, with an index past the
			/// recorded size, or with currentObject null. The last case covers a failed MoveNext
			/// and also an element whose native pointer was zero.
			/// </summary>
			public global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy Current {
				get {
					if (currentIndex == -1)
						throw new global::System.InvalidOperationException("Enumeration not started.");
					if (currentIndex > currentSize - 1)
						throw new global::System.InvalidOperationException("Enumeration finished.");
					if (currentObject == null)
						throw new global::System.InvalidOperationException("Collection modified.");
					return
					((global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy)currentObject);
				}
			}

			object global::System.Collections.IEnumerator.Current {
				get {
					return Current;
				}
			}

			/// <summary>
			/// The count is read afresh on each step. With currentSize 3, if an Add raises it to 4,
			/// then moved is false and currentObject is cleared, so Current reports "Collection
			/// modified."
			/// </summary>
			public bool MoveNext() {
				int size = collectionRef.Count;
				bool moved = (currentIndex + 1 < size) && (size == currentSize);
				if (moved) {
					currentIndex++;
					// The element is read through the indexer, so each step returns a new
					// non-owning wrapper.
					currentObject = collectionRef[currentIndex];
				} else {
					currentObject = null;
				}
				return
				moved;
			}

			/// <summary>
			/// The position is cleared before the size check, so even a Reset that throws leaves
			/// the enumerator at its start.
			/// </summary>
			public void Reset() {
				currentIndex = -1;
				currentObject = null;
				if (this.collectionRef.Count != currentSize)
					throw new global::System.InvalidOperationException("Collection modified.");
			}

			/// <summary>
			/// Only the position is reset; the vector itself is not disposed.
			/// </summary>
			public void Dispose() {
				currentIndex = -1;
				currentObject = null;
			}
		}
	}
}
