/*
 * Presents a native vector of search parameter types as an indexable, enumerable managed
 * collection. Count and the indexer call into the native vector on every use, through size and
 * getitem. The nested enumerator walks indices from zero using those two calls. Native items come
 * back as ints and are cast to SearchParameterTypeProxy. The native vector is deleted on Dispose
 * or finalization only when this wrapper owns it, and pending native exceptions are rethrown after
 * each call.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;
	public class SearchParameterTypeVector : System.Collections.Generic.IEnumerable<SearchParameterTypeProxy>
	{
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal SearchParameterTypeVector(IntPtr cPtr, bool cMemoryOwn)
	{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
	}

		internal static HandleRef GetCPtr(SearchParameterTypeVector obj)
	{
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

		~SearchParameterTypeVector(){

	Dispose();
	}

		public virtual void Dispose()
	{
// Zeroing the handle after the delete lets a second Dispose, or the finalizer, pass without
// deleting again.
lock(this) {
  if(swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      BrasatecNativeBindings.CSharp_delete_SearchParameterTypeVector(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  GC.SuppressFinalize(this);
}
	}

		/// <summary>
		/// There is no managed bounds check; any native error for a bad index is rethrown by the
		/// pending exception check in getitem.
		/// </summary>
		public SearchParameterTypeProxy this[int index]  
	{
			get  
			{

				return getitem(index);
				}
				
		}
	
		

		public int Count
	{
get
{

		// Narrows the native unsigned size to int.
		return (int) size();

}
	}
	
		System.Collections.Generic.IEnumerator<SearchParameterTypeProxy> System.Collections.Generic.IEnumerable<SearchParameterTypeProxy>.GetEnumerator()
		{
		          return new SearchParameterTypeVectorEnumerator(this);
          }
			System.Collections.IEnumerator	System.Collections.IEnumerable.GetEnumerator()
		{
		          return new SearchParameterTypeVectorEnumerator(this);
          }

		/// <summary>
		/// This public method returns the concrete enumerator type, which foreach uses directly;
		/// the two explicit interface versions serve callers typed as IEnumerable.
		/// </summary>
		public SearchParameterTypeVectorEnumerator GetEnumerator()
		{
		          return new SearchParameterTypeVectorEnumerator(this);
          }
	
	  public sealed class SearchParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator< SearchParameterTypeProxy >
	  {
			
				public SearchParameterTypeVectorEnumerator(SearchParameterTypeVector collection)
	 {
	     collectionRef = collection;
		     // -1 marks the position before the first item, which Current rejects until MoveNext
		     // succeeds.
		     currentIndex = -1;
		     currentObject = null;
	 }
	 
	   public SearchParameterTypeProxy Current 
	   {
	       get 
	       {
		     if (currentIndex == -1)
	            throw new System.InvalidOperationException("Enumeration not started.");
	          if (currentIndex > collectionRef.Count - 1)
	            throw new System.InvalidOperationException("Enumeration finished.");
	          return (SearchParameterTypeProxy)currentObject;
	       }
	   }
	   
	   object System.Collections.IEnumerator.Current
	   {
	       get
	       {
	          return Current;
	       }
	   }
	   
	   		public bool MoveNext()
	{
	// Count is read again on every step, so each call reaches the native size. Example: with two
	// items, MoveNext moves to index 0 and then 1, returning true both times, then returns false
	// and leaves the index at 1.
	int size = collectionRef.Count;
	  bool moveOkay = (currentIndex+1 < size);
		      if (moveOkay)
			      {
			        currentIndex++;
			        // Each item is fetched once and cached when reached, so Current does not call
			        // into the native vector.
			        currentObject = collectionRef[currentIndex];
			      }
	      return moveOkay;
	}
   
	   		public void Reset()
	{
	currentIndex = -1;
		    currentObject = null;
			}
	   		/// <summary>
	   		/// Only resets the position; the enumerator holds no native resource.
	   		/// </summary>
	   		public void Dispose()
	{
currentIndex = -1;
		    currentObject = null;		
	}
	
		  private SearchParameterTypeVector collectionRef;
		  private int currentIndex;
		  private object currentObject;    
	  }
	
		/// <summary>
		/// Creates an empty native vector owned by this wrapper.
		/// </summary>
		public SearchParameterTypeVector() : this(BrasatecNativeBindings.CSharp_new_SearchParameterTypeVector(), true) {
		  if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	}

		public uint size() {
	uint ret = BrasatecNativeBindings.CSharp_SearchParameterTypeVector_size(swigCPtr);
		  if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	return ret;
	}

		public SearchParameterTypeProxy getitem(int index) {
	  int value = BrasatecNativeBindings.CSharp_SearchParameterTypeVector_getitem(swigCPtr, index);
		  if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
	  return (SearchParameterTypeProxy)value;
	}

	}
}
