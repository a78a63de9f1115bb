/*
 * Gives managed code a view of a Java future that resolves a rooftop anchor. It can cancel the
 * operation and read the operation's state, its resulting anchor and that anchor's rooftop state.
 * Each read is a fresh JNI call through the shared peer table, so nothing is cached and each value
 * is whatever the Java object returns at that moment. The only constructor wraps an existing Java
 * reference, so instances come from Java calls rather than being created here. Each member also
 * has a cached delegate and a static n_ entry point that let a managed subclass override it for
 * Java callers.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.AR.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnRooftopFuture']"
    [Register("com/google/ar/core/ResolveAnchorOnRooftopFuture", DoNotGenerateAcw = true)]
    public class ResolveAnchorOnRooftopFuture : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer table tied to the Java future class and this managed type; every call and handle
        /// lookup below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/ResolveAnchorOnRooftopFuture", typeof (ResolveAnchorOnRooftopFuture));

        /// <summary>
        /// JNI class handle of the future class, resolved from the peer table.
        /// </summary>
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Gives the base class this type's peer table; hidden from debuggers and editor
        /// completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Java class handle for base-class logic, matching class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed type registered in the peer table, ResolveAnchorOnRooftopFuture even for
        /// subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java future; being protected, it can be called only from this class,
        /// its subclasses, or the runtime.
        /// </summary>
        protected ResolveAnchorOnRooftopFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Cached delegate for the cancel callback, filled on first request.
        /// </summary>
        static Delegate cb_cancel;
        /// <summary>
        /// Named in Cancel's Register attribute; builds the delegate around n_Cancel once and then
        /// reuses it.
        /// </summary>
        static Delegate GetCancelHandler () { if (cb_cancel == null) cb_cancel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Cancel)); return cb_cancel; }
        /// <summary>
        /// Resolves the managed object for the Java this without taking the reference and returns
        /// the virtual Cancel result, so a managed override decides the bool Java sees. The managed
        /// Cancel itself returns Java's bool from a virtual call.
        /// </summary>
        static bool n_Cancel (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnRooftopFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return __this.Cancel (); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnRooftopFuture']/method[@name='cancel' and count(parameter)=0]"
        [Register("cancel", "()Z", "GetCancelHandler")]
        public virtual unsafe bool Cancel() { const string __id = "cancel.()Z"; var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null); return __rm; }

        /// <summary>
        /// Cached delegate for the result anchor getter.
        /// </summary>
        static Delegate cb_getResultAnchor;
        /// <summary>
        /// Builds the delegate around n_GetResultAnchor once and reuses it afterwards.
        /// </summary>
        static Delegate GetGetResultAnchorHandler () { if (cb_getResultAnchor == null) cb_getResultAnchor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResultAnchor)); return cb_getResultAnchor; }
        /// <summary>
        /// Returns the virtual ResultAnchor as a new local reference for the Java caller. The
        /// managed getter wraps Java's returned reference with TransferLocalRef and is declared
        /// nullable.
        /// </summary>
        static IntPtr n_GetResultAnchor (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnRooftopFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.ResultAnchor); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnRooftopFuture']/method[@name='getResultAnchor' and count(parameter)=0]"
        public virtual unsafe global::Com.Google.AR.Core.Anchor? ResultAnchor { [Register("getResultAnchor", "()Lcom/google/ar/core/Anchor;", "GetGetResultAnchorHandler")] get { const string __id = "getResultAnchor.()Lcom/google/ar/core/Anchor;"; var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } }

        /// <summary>
        /// Cached delegate for the rooftop anchor state getter.
        /// </summary>
        static Delegate cb_getResultRooftopAnchorState;
        /// <summary>
        /// Builds the delegate around n_GetResultRooftopAnchorState on the first call and returns
        /// the cached one after that.
        /// </summary>
        static Delegate GetGetResultRooftopAnchorStateHandler () { if (cb_getResultRooftopAnchorState == null) cb_getResultRooftopAnchorState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResultRooftopAnchorState)); return cb_getResultRooftopAnchorState; }
        /// <summary>
        /// Hands Java a local reference to the managed ResultRooftopAnchorState, a value of the
        /// RooftopAnchorState type nested in Anchor.
        /// </summary>
        static IntPtr n_GetResultRooftopAnchorState (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnRooftopFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.ResultRooftopAnchorState); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnRooftopFuture']/method[@name='getResultRooftopAnchorState' and count(parameter)=0]"
        public virtual unsafe global::Com.Google.AR.Core.Anchor.RooftopAnchorState? ResultRooftopAnchorState { [Register("getResultRooftopAnchorState", "()Lcom/google/ar/core/Anchor$RooftopAnchorState;", "GetGetResultRooftopAnchorStateHandler")] get { const string __id = "getResultRooftopAnchorState.()Lcom/google/ar/core/Anchor$RooftopAnchorState;"; var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor.RooftopAnchorState> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } }

        /// <summary>
        /// Cached delegate for the future state getter.
        /// </summary>
        static Delegate cb_getState;
        /// <summary>
        /// Builds the delegate around n_GetState once and reuses it afterwards.
        /// </summary>
        static Delegate GetGetStateHandler () { if (cb_getState == null) cb_getState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetState)); return cb_getState; }
        /// <summary>
        /// Follows the same pattern for State: the FutureState from the virtual property goes back
        /// to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnRooftopFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.State); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnRooftopFuture']/method[@name='getState' and count(parameter)=0]"
        public virtual unsafe global::Com.Google.AR.Core.FutureState? State { [Register("getState", "()Lcom/google/ar/core/FutureState;", "GetGetStateHandler")] get { const string __id = "getState.()Lcom/google/ar/core/FutureState;"; var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.FutureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } }

    }
}
