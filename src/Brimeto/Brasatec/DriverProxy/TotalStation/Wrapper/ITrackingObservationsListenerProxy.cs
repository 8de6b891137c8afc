/*
 * Wraps a native tracking-state-changed listener so that a managed subclass can receive its
 * callbacks. The public constructor creates and owns a native object, then connects it. Connecting
 * puts a weak GCHandle to the wrapper into a static map keyed by the native pointer, but only when
 * a subclass overrides observationTracked, and registers one shared static delegate with the
 * native side. When native code calls back, SwigDirectorObservationTracked finds the wrapper in
 * that map and invokes the override. Dispose, called directly or from the finalizer, removes the
 * map entry and frees the handle before deleting the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::App.Calibration;
    
    public class ITrackingObservationsListenerProxy : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, so the wrapper stays reachable while a P/Invoke
        /// call uses it; Dispose resets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper created the native object; only then does Dispose delete it,
        /// clearing the flag first.
        /// </summary>
        protected bool swigCMemOwn;
        private GCHandle swigGCHandle;
        /// <summary>
        /// One delegate shared by all instances and held in a static field, so it stays alive while
        /// native code may call it; the pointer argument selects the instance.
        /// </summary>
        private static SwigDelegateITrackingObservationsListenerProxy_0 swigDelegate0 = new SwigDelegateITrackingObservationsListenerProxy_0(ITrackingObservationsListenerProxy.SwigDirectorObservationTracked);
        
        /// <summary>
        /// Exact parameter list an override of observationTracked must have to pass the reflection
        /// check.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(TrackingObservationsEventProxy)};
        
        /// <summary>
        /// Shared by every instance and guarded by locking the dictionary itself; its weak handles
        /// do not keep listeners alive.
        /// </summary>
        private static Dictionary<IntPtr, GCHandle> swigHandles = new Dictionary<IntPtr, GCHandle>();
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ITrackingObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static HandleRef GetCPtr(ITrackingObservationsListenerProxy obj) {
            // A null listener becomes a zero handle for the native call.
            if (obj == null) return new HandleRef(null, IntPtr.Zero);
            return obj.swigCPtr;
        }
        
        ~ITrackingObservationsListenerProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Runs before the delete, so a new listener at the freed address finds no
                        // stale entry, and before the handle is zeroed, because the map key is the
                        // handle value.
                        SwigDirectorDisconnect();
                        BrasatecNativeBindings.CSharp_delete_ITrackingObservationsListenerProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        public override bool Equals(object obj) {
            // Identity is the native address, so two disposed wrappers, both holding zero, compare
            // equal.
            if (obj is ITrackingObservationsListenerProxy) return swigCPtr.Handle.ToInt64() == ((ITrackingObservationsListenerProxy)obj).swigCPtr.Handle.ToInt64();
            return false;
        }
        
        public override int GetHashCode() {
            // On 64-bit handles the cast keeps the low 32 bits, e.g. 0x100000010 gives 16; equal
            // handles still hash alike.
            return (int)this.swigCPtr.Handle.ToInt64();
        }
        
        public virtual void observationTracked(TrackingObservationsEventProxy arg0) {
            BrasatecNativeBindings.CSharp_ITrackingObservationsListenerProxy_observationTracked(swigCPtr, TrackingObservationsEventProxy.GetCPtr(arg0));
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
        }
        
        /// <summary>
        /// Passes true for ownership, so Dispose will delete this native object. If a pending
        /// exception is thrown, connect is skipped, and a later Dispose finds no entry and no
        /// allocated handle and only deletes.
        /// </summary>
        public ITrackingObservationsListenerProxy() : this(BrasatecNativeBindings.CSharp_new_ITrackingObservationsListenerProxy(), true) {
            if (BrasatecNativeBindings.PendingExceptionState.HasPendingException) throw BrasatecNativeBindings.PendingExceptionState.TakePendingException();
            SwigDirectorConnect();
        }
        
        private void SwigDirectorConnect() {
            // The weak handle is allocated even when no map entry is added.
            this.swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);

            if (SwigDerivedClassHasMethod("observationTracked", swigMethodTypes0)) {
                lock (swigHandles) {
                    // Add throws if another live wrapper has already registered the same native
                    // address.
                    swigHandles.Add(swigCPtr.Handle, swigGCHandle);
                }
            }
            // Registered even without an override; callbacks for this pointer then find no entry
            // and are dropped.
            BrasatecNativeBindings.CSharp_ITrackingObservationsListenerProxy_director_connect(swigCPtr, swigDelegate0);
        }

        private void SwigDirectorDisconnect() {
            lock (swigHandles) {
                swigHandles.Remove(swigCPtr.Handle);
                if (swigGCHandle.IsAllocated) swigGCHandle.Free();
            }
        }

        /// <summary>
        /// Finds the first public or non-public instance method with this name and exactly these
        /// parameter types. Returns true only if a subclass declares it, so a class that inherits
        /// observationTracked unchanged gets no map entry.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            MethodInfo targetMethod = null;
            for (int i = 0; i < methods.Length; i++) {
                if (methods[i].Name == methodName) {
                    ParameterInfo[] methodParams = methods[i].GetParameters();
                    if (methodParams != null && methodParams.Length == methodTypes.Length) {
                        bool found = true;
                        for (int j=0; j < methodParams.Length; j++) {
                            if (methodParams[j].ParameterType != methodTypes[j]) {
                                found = false;
                                break;
                            }
                        }
                        
                        if (found) {
                            targetMethod = methods[i];

                            break;
                        }
                    }
                }
            }
            
            if (targetMethod != null) {
                return (targetMethod.DeclaringType.IsSubclassOf(typeof(ITrackingObservationsListenerProxy)));
            }
            return false;
        }
        /// <summary>
        /// Called from native code; a pointer missing from the map, or a collected wrapper, is
        /// skipped. The handler runs after the map lock is released.
        /// </summary>
        private static void SwigDirectorObservationTracked(IntPtr cPtr, IntPtr eventPtr) {
            GCHandle handle;
            ITrackingObservationsListenerProxy listener = null;
            lock (swigHandles) {
                // Target is null once the listener has been collected, because the handle is weak.
                if (swigHandles.TryGetValue(cPtr, out handle)) listener = (ITrackingObservationsListenerProxy)handle.Target;
            }
            // A virtual call, so it reaches the subclass override. The event is wrapped with
            // ownership false, the flag value that makes this class's own Dispose skip the native
            // delete.
            if (listener != null) listener.observationTracked(new TrackingObservationsEventProxy(eventPtr, false));
        }
        
        public delegate void SwigDelegateITrackingObservationsListenerProxy_0(IntPtr cPtr, IntPtr eventPtr);
    }
}
