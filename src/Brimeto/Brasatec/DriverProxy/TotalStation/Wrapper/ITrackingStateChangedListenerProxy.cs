/*
 * Wraps a native tracking-state listener so that a managed subclass can receive its
 * trackingStateChanged callbacks. The public constructor creates an owned native object and
 * connects it. A weak GCHandle to the wrapper goes into a static map keyed by the native address,
 * but only when a subclass declares trackingStateChanged, and a single shared delegate is
 * registered natively. On callback, SwigDirectorTrackingStateChanged maps the incoming pointer
 * back to the wrapper and calls the override. Dispose, directly or through the finalizer,
 * unregisters the entry and frees the handle before deleting the native object, then zeroes the
 * pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::App.Calibration;
    
    public class ITrackingStateChangedListenerProxy : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, keeping the wrapper reachable during P/Invoke
        /// calls; zeroed on Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set only for wrappers that created their native object; Dispose deletes the native side
        /// only in that case and clears the flag before doing so.
        /// </summary>
        protected bool swigCMemOwn;
        private GCHandle swigGCHandle;
        /// <summary>
        /// A static reference keeps this single delegate alive for as long as native code may
        /// invoke it; every instance shares it.
        /// </summary>
        private static SwigDelegateITrackingStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITrackingStateChangedListenerProxy_0(ITrackingStateChangedListenerProxy.SwigDirectorTrackingStateChanged);
        
        /// <summary>
        /// Signature an override must match exactly, compared type by type in
        /// SwigDerivedClassHasMethod.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(TrackingStateChangedEventProxy)};
        
        /// <summary>
        /// Process-wide map, locked on itself in connect, disconnect and callback; weak values let
        /// registered listeners still be collected.
        /// </summary>
        private static Dictionary<IntPtr, GCHandle> swigHandles = new Dictionary<IntPtr, GCHandle>();
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ITrackingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static HandleRef GetCPtr(ITrackingStateChangedListenerProxy obj) {
            // A null argument yields a zero handle rather than a wrapper pointer.
            if (obj == null) return new HandleRef(null, IntPtr.Zero);
            return obj.swigCPtr;
        }
        
        ~ITrackingStateChangedListenerProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Must precede the delete, so a new listener at the freed address finds no
                        // stale entry, and zeroing swigCPtr, because removal is keyed by the current
                        // handle value.
                        SwigDirectorDisconnect();
                        BrasatecNativeBindings.CSharp_delete_ITrackingStateChangedListenerProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        public override bool Equals(object obj) {
            // Equality rests on the native address alone; disposed wrappers all hold zero and so
            // equal one another.
            if (obj is ITrackingStateChangedListenerProxy) return swigCPtr.Handle.ToInt64() == ((ITrackingStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64();
            return false;
        }
        
        public override int GetHashCode() {
            // The cast drops the high 32 bits of a 64-bit handle, e.g. 0x200000008 gives 8;
            // wrappers that are Equals still share a hash.
            return (int)this.swigCPtr.Handle.ToInt64();
        }
        
        public virtual void trackingStateChanged(TrackingStateChangedEventProxy arg0) {
            BrasatecNativeBindings.CSharp_ITrackingStateChangedListenerProxy_trackingStateChanged(swigCPtr, TrackingStateChangedEventProxy.GetCPtr(arg0));
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }
        
        /// <summary>
        /// Ownership is true, so Dispose deletes this native object. A thrown pending exception
        /// skips connect; Dispose then removes nothing, frees nothing and only deletes.
        /// </summary>
        public ITrackingStateChangedListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ITrackingStateChangedListenerProxy(), true) {
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            SwigDirectorConnect();
        }
        
        private void SwigDirectorConnect() {
            // Allocated unconditionally, even if the map entry below is not added.
            this.swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);

            if (SwigDerivedClassHasMethod("trackingStateChanged", swigMethodTypes0)) {
                lock (swigHandles) {
                    // Dictionary.Add throws when the native address is already a key.
                    swigHandles.Add(swigCPtr.Handle, swigGCHandle);
                }
            }
            // Registration happens regardless of the override check; without a map entry, native
            // callbacks for this pointer are ignored.
            BrasatecNativeBindings.CSharp_ITrackingStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
        }

        private void SwigDirectorDisconnect() {
            lock (swigHandles) {
                swigHandles.Remove(swigCPtr.Handle);
                if (swigGCHandle.IsAllocated) swigGCHandle.Free();
            }
        }

        /// <summary>
        /// Reflection match on name and exact parameter types across public and non-public instance
        /// methods; the declaring type must be a subclass of this class.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            MethodInfo targetMethod = null;
            for (int i = 0; i < methods.Length; i++) {
                if (methods[i].Name == methodName) {
                    // Only same-named methods reach the parameter comparison; a differing
                    // parameter count rules a method out at once.
                    ParameterInfo[] methodParams = methods[i].GetParameters();
                    if (methodParams != null && methodParams.Length == methodTypes.Length) {
                        bool found = true;
                        for (int j=0; j < methodParams.Length; j++) {
                            if (methodParams[j].ParameterType != methodTypes[j]) {
                                found = false;
                                break;
                            }
                        }
                        
                        // The first full match wins, and later overloads are not examined.
                        if (found) {
                            targetMethod = methods[i];

                            break;
                        }
                    }
                }
            }
            
            if (targetMethod != null) {
                // An inherited, non-overridden method has this class as its declaring type and
                // returns false, which leaves the wrapper out of the map.
                return (targetMethod.DeclaringType.IsSubclassOf(typeof(ITrackingStateChangedListenerProxy)));
            }
            return false;
        }
        /// <summary>
        /// Native entry point; an unregistered pointer or a collected wrapper is skipped, and the
        /// managed handler executes after the map lock is released.
        /// </summary>
        private static void SwigDirectorTrackingStateChanged(IntPtr cPtr, IntPtr eventPtr) {
            GCHandle handle;
            ITrackingStateChangedListenerProxy listener = null;
            lock (swigHandles) {
                // The cast happens under the lock; Target is null if the weak handle's listener
                // was collected.
                if (swigHandles.TryGetValue(cPtr, out handle)) listener = (ITrackingStateChangedListenerProxy)handle.Target;
            }
            // Virtual dispatch reaches the subclass override. The event wrapper gets ownership
            // false, the value under which this class's Dispose never deletes native memory.
            if (listener != null) listener.trackingStateChanged(new TrackingStateChangedEventProxy(eventPtr, false));
        }
        
        public delegate void SwigDelegateITrackingStateChangedListenerProxy_0(IntPtr cPtr, IntPtr eventPtr);
    }
}
