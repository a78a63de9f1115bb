/*
 * Wraps an existing Java object of class com/google/ar/core/ResolveAnchorOnTerrainFuture so .NET
 * code can read its state, result anchor and terrain anchor state, and call cancel on it. Each
 * public member forwards to the Java method through the shared _members table, keyed by a
 * name.signature string, and wraps any returned reference in a managed peer. Each member also has
 * a static connector that lazily builds a delegate to an n_ callback. When Java invokes the method
 * on an object whose managed type overrides it, that callback finds the managed peer and runs the
 * virtual member, so the override's answer goes back to Java.
 */
#pragma warning disable CS0105
#pragma warning disable CS0465
#pragma warning disable CS1591
#pragma warning disable CS0419
#pragma warning disable CS1574

using System;
using Android.Runtime;
using Com.Google.AR.Core;
using Java.Interop;

namespace Com.Google.AR.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnTerrainFuture']"
	[global::Android.Runtime.Register ("com/google/ar/core/ResolveAnchorOnTerrainFuture", DoNotGenerateAcw=true)]
	public class ResolveAnchorOnTerrainFuture : global::Java.Lang.Object {

		/// <summary>
		/// Member lookup for the Java class named in the string. Every call in this class resolves
		/// its JNI method ID here from an id such as getState.()Lcom/google/ar/core/FutureState;,
		/// where the part after the dot is the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/ResolveAnchorOnTerrainFuture", typeof (global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture));

		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle of this binding's own Java
		/// class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor takes a reference to a Java object that already exists. transfer
		/// tells the base whether this wrapper takes over that handle (TransferLocalRef) or leaves
		/// it with the caller (DoNotTransfer).
		/// </summary>
		protected ResolveAnchorOnTerrainFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getResultAnchor;
		/// <summary>
		/// Connector named in the Register attribute on ResultAnchor. It creates the marshalling
		/// delegate to n_GetResultAnchor on the first call and keeps it in cb_getResultAnchor, so
		/// later calls return the same delegate.
		/// </summary>
		static Delegate GetGetResultAnchorHandler ()
		{
			if (cb_getResultAnchor == null)
				cb_getResultAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultAnchor);
			return cb_getResultAnchor;
		}

		static IntPtr n_GetResultAnchor (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns native__this, so DoNotTransfer is used. The virtual
			// ResultAnchor read that follows lets a managed override supply the anchor, which is
			// handed back to Java as a local reference.
			global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResultAnchor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnTerrainFuture']/method[@name='getResultAnchor' and count(parameter)=0]"
		[Register ("getResultAnchor", "()Lcom/google/ar/core/Anchor;", "GetGetResultAnchorHandler")]
		public virtual unsafe global::Com.Google.AR.Core.Anchor? ResultAnchor {
			get {
				const string __id = "getResultAnchor.()Lcom/google/ar/core/Anchor;";
				try {
					// Calls getResultAnchor with no arguments. GetObject takes ownership of the
					// returned local reference and yields null when Java returned null, which is
					// why the property type is nullable.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getResultTerrainAnchorState;
		static Delegate GetGetResultTerrainAnchorStateHandler ()
		{
			if (cb_getResultTerrainAnchorState == null)
				cb_getResultTerrainAnchorState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultTerrainAnchorState);
			return cb_getResultTerrainAnchorState;
		}

		static IntPtr n_GetResultTerrainAnchorState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResultTerrainAnchorState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnTerrainFuture']/method[@name='getResultTerrainAnchorState' and count(parameter)=0]"
		[Register ("getResultTerrainAnchorState", "()Lcom/google/ar/core/Anchor$TerrainAnchorState;", "GetGetResultTerrainAnchorStateHandler")]
		public virtual unsafe global::Com.Google.AR.Core.Anchor.TerrainAnchorState? ResultTerrainAnchorState {
			get {
				const string __id = "getResultTerrainAnchorState.()Lcom/google/ar/core/Anchor$TerrainAnchorState;";
				try {
					// Follows the same path as ResultAnchor, but wraps the
					// Anchor$TerrainAnchorState object that getResultTerrainAnchorState returns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor.TerrainAnchorState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveAnchorOnTerrainFuture']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/google/ar/core/FutureState;", "GetGetStateHandler")]
		public virtual unsafe global::Com.Google.AR.Core.FutureState State {
			get {
				const string __id = "getState.()Lcom/google/ar/core/FutureState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The ! only silences the nullable warning so the result matches the
					// non-nullable FutureState type. It adds no check at run time.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.FutureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Cancel);
			return cb_cancel;
		}

		static bool n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveAnchorOnTerrainFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual Cancel, so a managed override's bool is what Java receives
			// from cancel().
			return __this.Cancel ();
		}
#pragma warning restore 0169

		[Register ("cancel", "()Z", "GetCancelHandler")]
		public virtual unsafe bool Cancel ()
		{
			const string __id = "cancel.()Z";
			try {
				// The ()Z signature means cancel returns a Java boolean.
				// InvokeVirtualBooleanMethod returns it as a plain bool, with no reference to wrap
				// or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
