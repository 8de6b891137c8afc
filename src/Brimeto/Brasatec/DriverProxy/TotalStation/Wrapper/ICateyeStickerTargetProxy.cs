/*
 * Gives managed code a handle on a native cateye sticker target, usable wherever an
 * IPrismWithSizeTargetProxy is expected; only ownership, equality and hashing are handled here,
 * and everything else comes from the base class.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;

    public class ICateyeStickerTargetProxy : IPrismWithSizeTargetProxy {
        private HandleRef swigCPtr;

        internal ICateyeStickerTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrasatecNativeBindings.CSharp_ICateyeStickerTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef toHandleRef(ICateyeStickerTargetProxy proxy) {
            if (proxy != null) {
                return proxy.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~ICateyeStickerTargetProxy() {
            this.Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if(this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        BrasatecNativeBindings.CSharp_delete_ICateyeStickerTargetProxy(this.swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip deletion, though
                    // base.Dispose still runs on each call.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj) {
            bool equal = false;
            if (obj is ICateyeStickerTargetProxy) equal = (((ICateyeStickerTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode() {
            // Only the low 32 bits of the address survive the cast, so 0x1_0000_0010 and 0x10
            // share a hash. After Dispose the hash becomes 0, so a proxy placed in a hash set
            // before disposal is no longer found there.
            return (int)swigCPtr.Handle.ToInt64();
        }
    }

}
