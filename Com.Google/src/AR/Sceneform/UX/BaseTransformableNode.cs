/*
 * Exposes a Java node class to C# by forwarding each member through JNI. Managed calls look up the
 * Java method by its name-and-signature string in the static `_members` table and invoke it on the
 * Java peer. In the other direction, each Register attribute names a static handler getter. That
 * getter lazily builds a delegate to an `n_` callback, which recovers the managed object from the
 * raw handle and dispatches to the virtual C# member, so a managed override runs when Java calls
 * it. The abstract class is paired with a concrete invoker subclass that can wrap Java instances
 * whose exact type has no managed counterpart.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.AR.Sceneform.UX
{
	[global::Android.Runtime.Register("com/google/ar/sceneform/ux/BaseTransformableNode", DoNotGenerateAcw=true)]
	public abstract class BaseTransformableNode : global::Com.Google.AR.Sceneform.Node {
		/// <summary>
		/// The `new` modifier hides the base node's member, so code in this type resolves this Java
		/// class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification="The bind attribute is guaranteeing reflection is done against types in their assemblies.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; `transfer` says whether the
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseTransformableNode (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per bound class, keyed on the Java class name. Every `__id` string below (for
		/// example "select.()Z") is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseTransformableNode", typeof (BaseTransformableNode));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseTransformableNode']/constructor[@name='BaseTransformableNode' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.TransformationSystem']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/sceneform/ux/TransformationSystem;)V", "")]
		public unsafe BaseTransformableNode (global::Com.Google.AR.Sceneform.UX.TransformationSystem? transformationSystem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object is already bound to a Java peer, so creating
			// a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `transformationSystem` is sent as a zero handle, which Java receives as a
				// null argument.
				__args [0] = new JniArgumentValue (transformationSystem == null ? IntPtr.Zero : ((global::Java.Lang.Object) transformationSystem).Handle);
				// Passing `GetType()` lets the runtime create the Java class registered for a
				// managed subclass instead of this abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/sceneform/ux/TransformationSystem;)V", GetType (), __args);
				// The handle is bound before `FinishCreateInstance` runs, so the managed object is
				// already paired with its Java peer when construction completes; the wrapper takes
				// over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/sceneform/ux/TransformationSystem;)V", this, __args);
			} finally {
				// Keeps the argument wrapper reachable until the call returns, so its Java
				// reference is not released while the raw handle sits in `__args`.
				global::System.GC.KeepAlive (transformationSystem);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `isSelected` callback; null until
		/// `GetIsSelectedHandler` first runs.
		/// </summary>
		static Delegate? cb_isSelected;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below. It builds the marshalling delegate on first
		/// request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Entry point for calls from Java. `DoNotTransfer` is used because the reference to the
		/// receiver belongs to the JNI caller, not to this wrapper.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Going through the virtual property means a managed override answers Java's call.
			return __this.IsSelected;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseTransformableNode']/method[@name='isSelected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				try {
					// Calls Java `isSelected` virtually with no arguments and returns its boolean
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as `cb_isSelected`, here for `isTransforming`.
		/// </summary>
		static Delegate? cb_isTransforming;
#pragma warning disable 0169
		static Delegate GetIsTransformingHandler ()
		{
			if (cb_isTransforming == null)
				cb_isTransforming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTransforming);
			return cb_isTransforming;
		}

		static bool n_IsTransforming (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual property, so a subclass override is what Java sees.
			return __this.IsTransforming;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTransforming {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseTransformableNode']/method[@name='isTransforming' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTransforming", "()Z", "GetIsTransformingHandler")]
			get {
				const string __id = "isTransforming.()Z";
				try {
					// Forwards to Java `isTransforming` and returns its result as-is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getTransformationSystem;
#pragma warning disable 0169
		static Delegate GetGetTransformationSystemHandler ()
		{
			if (cb_getTransformationSystem == null)
				cb_getTransformationSystem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformationSystem);
			return cb_getTransformationSystem;
		}

		static IntPtr n_GetTransformationSystem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local JNI reference, which Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.TransformationSystem);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Google.AR.Sceneform.UX.TransformationSystem TransformationSystem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseTransformableNode']/method[@name='getTransformationSystem' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransformationSystem", "()Lcom/google/ar/sceneform/ux/TransformationSystem;", "GetGetTransformationSystemHandler")]
			get {
				const string __id = "getTransformationSystem.()Lcom/google/ar/sceneform/ux/TransformationSystem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference. The `!` only
					// silences nullability, so a null from Java still comes back as null despite
					// the non-nullable type.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.TransformationSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_addTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_;
#pragma warning disable 0169
		static Delegate GetAddTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_Handler ()
		{
			if (cb_addTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ == null)
				cb_addTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_);
			return cb_addTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_;
		}

		static void n_AddTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformationController)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the receiver, the argument has no null-forgiving operator, so a null
			// controller from Java is passed on as null.
			var transformationController = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (native_transformationController, JniHandleOwnership.DoNotTransfer);
			__this.AddTransformationController (transformationController);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can attach controllers; a managed override is also what
		/// Java's `addTransformationController` calls reach through the callback above.
		/// </summary>
		[global::Android.Runtime.Register ("addTransformationController", "(Lcom/google/ar/sceneform/ux/BaseTransformationController;)V", "GetAddTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_Handler")]
		protected unsafe virtual void AddTransformationController (global::Com.Google.AR.Sceneform.UX.BaseTransformationController transformationController)
		{
			const string __id = "addTransformationController.(Lcom/google/ar/sceneform/ux/BaseTransformationController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null controller is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((transformationController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformationController).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the controller wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (transformationController);
			}
		}

		static Delegate? cb_removeTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_;
#pragma warning disable 0169
		static Delegate GetRemoveTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_Handler ()
		{
			if (cb_removeTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ == null)
				cb_removeTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_);
			return cb_removeTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_;
		}

		static void n_RemoveTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformationController)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle from Java becomes a null managed controller before dispatch.
			var transformationController = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (native_transformationController, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTransformationController (transformationController);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeTransformationController", "(Lcom/google/ar/sceneform/ux/BaseTransformationController;)V", "GetRemoveTransformationController_Lcom_google_ar_sceneform_ux_BaseTransformationController_Handler")]
		protected unsafe virtual void RemoveTransformationController (global::Com.Google.AR.Sceneform.UX.BaseTransformationController transformationController)
		{
			const string __id = "removeTransformationController.(Lcom/google/ar/sceneform/ux/BaseTransformationController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transformationController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformationController).Handle);
				// Forwards to Java `removeTransformationController`; any checks on the argument
				// happen on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same lifetime guard as in `AddTransformationController`.
				global::System.GC.KeepAlive (transformationController);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the Java `select` callback.
		/// </summary>
		static Delegate? cb_select;
#pragma warning disable 0169
		static Delegate GetSelectHandler ()
		{
			if (cb_select == null)
				cb_select = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Select);
			return cb_select;
		}

		static bool n_Select (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the boolean from the virtual `Select`, so a managed override decides what
			// Java gets back.
			return __this.Select ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("select", "()Z", "GetSelectHandler")]
		public virtual unsafe bool Select ()
		{
			const string __id = "select.()Z";
			try {
				// The meaning of the returned flag is decided by the Java implementation; it is
				// passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseTransformableNode", DoNotGenerateAcw=true)]
	internal class BaseTransformableNodeInvoker : BaseTransformableNode {
		public BaseTransformableNodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification="The bind attribute is guaranteeing reflection is done against types in their assemblies.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate table under the same Java class name. Its managed peer type is the invoker,
		/// which `ThresholdType` reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseTransformableNode", typeof (BaseTransformableNodeInvoker));
	}
}
