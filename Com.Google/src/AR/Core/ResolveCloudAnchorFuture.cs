/*
 * Wraps an existing Java object of class com/google/ar/core/ResolveCloudAnchorFuture and exposes
 * its getResultAnchor, getResultCloudAnchorState, getState and cancel methods. Managed-to-Java
 * calls go through the static _members table, using ids that pair each method name with its JNI
 * signature. Java-to-managed calls enter through n_ callbacks, whose delegates are built lazily by
 * the connector methods named in each Register attribute. Those callbacks look up the managed peer
 * and call its virtual member, so a managed subclass can override what Java sees.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveCloudAnchorFuture']"
	[global::Android.Runtime.Register ("com/google/ar/core/ResolveCloudAnchorFuture", DoNotGenerateAcw=true)]
	public class ResolveCloudAnchorFuture : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; it binds this class to its Java class so method IDs are looked
		/// up once per name.signature id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/ResolveCloudAnchorFuture", typeof (global::Com.Google.AR.Core.ResolveCloudAnchorFuture));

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
		/// Used when a Java reference must be represented in .NET. With TransferLocalRef the
		/// wrapper releases the local reference itself; with DoNotTransfer the caller keeps it.
		/// </summary>
		protected ResolveCloudAnchorFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getResultAnchor;
		/// <summary>
		/// Returns the cached delegate for n_GetResultAnchor, building it only when
		/// cb_getResultAnchor is still null.
		/// </summary>
		static Delegate GetGetResultAnchorHandler ()
		{
			if (cb_getResultAnchor == null)
				cb_getResultAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultAnchor);
			return cb_getResultAnchor;
		}

		static IntPtr n_GetResultAnchor (IntPtr jnienv, IntPtr native__this)
		{
			// The lookup does not take ownership of native__this, because that reference belongs
			// to the Java frame that made the call.
			global::Com.Google.AR.Core.ResolveCloudAnchorFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveCloudAnchorFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResultAnchor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveCloudAnchorFuture']/method[@name='getResultAnchor' and count(parameter)=0]"
		[Register ("getResultAnchor", "()Lcom/google/ar/core/Anchor;", "GetGetResultAnchorHandler")]
		public virtual unsafe global::Com.Google.AR.Core.Anchor? ResultAnchor {
			get {
				const string __id = "getResultAnchor.()Lcom/google/ar/core/Anchor;";
				try {
					// GetObject takes over the local reference that getResultAnchor returns, so no
					// explicit delete is needed. A null Java result becomes a null Anchor.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getResultCloudAnchorState;
		/// <summary>
		/// Connector for ResultCloudAnchorState. It caches its delegate in the same lazy way as the
		/// other connectors, one static field per Java method.
		/// </summary>
		static Delegate GetGetResultCloudAnchorStateHandler ()
		{
			if (cb_getResultCloudAnchorState == null)
				cb_getResultCloudAnchorState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultCloudAnchorState);
			return cb_getResultCloudAnchorState;
		}

		static IntPtr n_GetResultCloudAnchorState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Core.ResolveCloudAnchorFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveCloudAnchorFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden ResultCloudAnchorState and returns a new local JNI
			// reference for Java to consume.
			return JNIEnv.ToLocalJniHandle (__this.ResultCloudAnchorState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveCloudAnchorFuture']/method[@name='getResultCloudAnchorState' and count(parameter)=0]"
		[Register ("getResultCloudAnchorState", "()Lcom/google/ar/core/Anchor$CloudAnchorState;", "GetGetResultCloudAnchorStateHandler")]
		public virtual unsafe global::Com.Google.AR.Core.Anchor.CloudAnchorState? ResultCloudAnchorState {
			get {
				const string __id = "getResultCloudAnchorState.()Lcom/google/ar/core/Anchor$CloudAnchorState;";
				try {
					// The signature string must match the Java method exactly, including the $
					// that names the nested CloudAnchorState type. A mismatch fails the method
					// lookup at run time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor.CloudAnchorState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Google.AR.Core.ResolveCloudAnchorFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveCloudAnchorFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='ResolveCloudAnchorFuture']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/google/ar/core/FutureState;", "GetGetStateHandler")]
		public virtual unsafe global::Com.Google.AR.Core.FutureState State {
			get {
				const string __id = "getState.()Lcom/google/ar/core/FutureState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The ! marks State as non-null for the compiler only; the value is whatever
					// object getState returned.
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
			global::Com.Google.AR.Core.ResolveCloudAnchorFuture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.ResolveCloudAnchorFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result of the virtual Cancel to Java, so an override replaces the call
			// into Java cancel().
			return __this.Cancel ();
		}
#pragma warning restore 0169

		[Register ("cancel", "()Z", "GetCancelHandler")]
		public virtual unsafe bool Cancel ()
		{
			const string __id = "cancel.()Z";
			try {
				// The boolean from Java cancel() comes back directly, as there is no object
				// reference to wrap or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
