/*
 * Exposes a Java AnchorNode to managed code as a Node subclass. Each property read or write is
 * forwarded over JNI to the Java peer, looked up through the static _members table. The
 * constructors create the Java object first and then bind this wrapper to it. The Anchor,
 * IsTracking and Smoothed members each invoke the matching Java virtual method by name and
 * signature. Each of those methods also has a static n_ callback and a lazily cached delegate, so
 * a Java call can be routed back into the managed property, where a managed override runs. Anchor
 * arguments travel as raw handles and are kept reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']"
	[global::Android.Runtime.RegisterAttribute("com/google/ar/sceneform/AnchorNode", DoNotGenerateAcw=true)]
	public class AnchorNode : global::Com.Google.AR.Sceneform.Node {
		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, method and property
		/// lookup in the class goes through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/AnchorNode", typeof (AnchorNode));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns; 'new' hides the
		/// base Node member of the same name.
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
		/// Wraps an already existing Java reference; transfer decides whether this wrapper takes
		/// ownership of that JNI reference or leaves it with the caller.
		/// </summary>
		protected AnchorNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']/constructor[@name='AnchorNode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnchorNode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, for example by a derived
			// constructor, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the new Java instance for the runtime type, SetHandle
				// binds this wrapper to it and takes the local reference, and FinishCreateInstance
				// completes construction with the same signature; the wrapper is bound before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']/constructor[@name='AnchorNode' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Anchor']]"
		[Register (".ctor", "(Lcom/google/ar/core/Anchor;)V", "")]
		public unsafe AnchorNode (global::Com.Google.AR.Core.Anchor? anchor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null anchor is sent as a zero handle, which Java receives as null; otherwise
				// the handle of the Java object behind the managed Anchor is passed.
				__args [0] = new JniArgumentValue (anchor == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Anchor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Anchor;)V", this, __args);
			} finally {
				// Keeps the managed anchor wrapper reachable until the Java constructor returns,
				// so its handle stays valid for the whole call.
				global::System.GC.KeepAlive (anchor);
			}
		}

		static Delegate? cb_getAnchor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Anchor getter; builds the delegate for
		/// n_GetAnchor on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetAnchorHandler ()
		{
			if (cb_getAnchor == null)
				cb_getAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnchor);
			return cb_getAnchor;
		}

		static IntPtr n_GetAnchor (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking ownership. It then
			// reads the managed Anchor property, so an override decides the result, and hands Java
			// a new local reference.
			AnchorNode __this = global::Java.Lang.Object.GetObject<AnchorNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Anchor);
		}
#pragma warning restore 0169

		static Delegate? cb_setAnchor_Lcom_google_ar_core_Anchor_;
#pragma warning disable 0169
		static Delegate GetSetAnchor_Lcom_google_ar_core_Anchor_Handler ()
		{
			if (cb_setAnchor_Lcom_google_ar_core_Anchor_ == null)
				cb_setAnchor_Lcom_google_ar_core_Anchor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnchor_Lcom_google_ar_core_Anchor_);
			return cb_setAnchor_Lcom_google_ar_core_Anchor_;
		}

		static void n_SetAnchor_Lcom_google_ar_core_Anchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor)
		{
			AnchorNode __this = global::Java.Lang.Object.GetObject<AnchorNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_anchor gives a null anchor here, and that null is passed on to the
			// setter unchanged.
			global::Com.Google.AR.Core.Anchor? anchor = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor> (native_anchor, JniHandleOwnership.DoNotTransfer);
			__this.Anchor = anchor!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side: each get calls Java getAnchor and each set calls
		/// Java setAnchor, both by virtual dispatch.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Core.Anchor? Anchor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']/method[@name='getAnchor' and count(parameter)=0]"
			[Register ("getAnchor", "()Lcom/google/ar/core/Anchor;", "GetGetAnchorHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAnchor.()Lcom/google/ar/core/Anchor;", this, null);
					// TransferLocalRef gives the returned local reference to the wrapper; a Java
					// null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAnchor", "(Lcom/google/ar/core/Anchor;)V", "GetSetAnchor_Lcom_google_ar_core_Anchor_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnchor.(Lcom/google/ar/core/Anchor;)V", this, __args);
				} finally {
					// Keeps value reachable until setAnchor has returned, so the handle passed in
					// __args stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_isTracking;
#pragma warning disable 0169
		static Delegate GetIsTrackingHandler ()
		{
			if (cb_isTracking == null)
				cb_isTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTracking);
			return cb_isTracking;
		}

		static bool n_IsTracking (IntPtr jnienv, IntPtr native__this)
		{
			// Java's isTracking lands here; the answer comes from the managed IsTracking property,
			// so a managed override is honoured.
			AnchorNode __this = global::Java.Lang.Object.GetObject<AnchorNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTracking;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; every read is a new call to Java isTracking, so consecutive reads can differ.
		/// </summary>
		public virtual unsafe bool IsTracking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']/method[@name='isTracking' and count(parameter)=0]"
			[Register ("isTracking", "()Z", "GetIsTrackingHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTracking.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isSmoothed;
#pragma warning disable 0169
		static Delegate GetIsSmoothedHandler ()
		{
			if (cb_isSmoothed == null)
				cb_isSmoothed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSmoothed);
			return cb_isSmoothed;
		}

		static bool n_IsSmoothed (IntPtr jnienv, IntPtr native__this)
		{
			AnchorNode __this = global::Java.Lang.Object.GetObject<AnchorNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Smoothed;
		}
#pragma warning restore 0169

		static Delegate? cb_setSmoothed_Z;
#pragma warning disable 0169
		static Delegate GetSetSmoothed_ZHandler ()
		{
			if (cb_setSmoothed_Z == null)
				cb_setSmoothed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSmoothed_Z);
			return cb_setSmoothed_Z;
		}

		static void n_SetSmoothed_Z (IntPtr jnienv, IntPtr native__this, bool smoothed)
		{
			// Java's setSmoothed lands here and assigns through the managed setter, which calls
			// back into Java unless a subclass overrides it.
			AnchorNode __this = global::Java.Lang.Object.GetObject<AnchorNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Smoothed = smoothed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java pair isSmoothed and setSmoothed.
		/// </summary>
		public virtual unsafe bool Smoothed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='AnchorNode']/method[@name='isSmoothed' and count(parameter)=0]"
			[Register ("isSmoothed", "()Z", "GetIsSmoothedHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSmoothed.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSmoothed", "(Z)V", "GetSetSmoothed_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed by value and no handle is involved, so this finally block
					// has nothing to keep alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSmoothed.(Z)V", this, __args);
				} finally {
				}
			}
		}
	}
}
