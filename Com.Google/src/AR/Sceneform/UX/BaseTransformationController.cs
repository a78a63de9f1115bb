/*
 * Binds the Java abstract class com.google.ar.sceneform.ux.BaseTransformationController into .NET
 * for Android, so managed code can call it and Java can call back into managed overrides. Calls
 * from C# go through the static _members table, which finds each Java method by its
 * name-and-signature string and invokes it virtually on this object's JNI handle. Calls from Java
 * arrive through the static n_* functions, which the runtime binds by the handler names in each
 * Register attribute. Each Get*Handler builds its delegate once and caches it in a cb_* field.
 * Each n_* function turns raw handles back into managed wrappers and calls the matching virtual or
 * abstract member, so a C# subclass override runs when Java dispatches to it. The Java type
 * parameter T is erased, so gestures travel as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX;

/// <summary>
/// DoNotGenerateAcw tells the runtime to use the existing Java class instead of a Java wrapper for
/// this type. Managed subclasses must implement the three abstract members and may override the
/// virtual ones. The three listener interfaces route node lifecycle events, gesture events and
/// gesture-start notifications to this controller.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/sceneform/ux/BaseTransformationController", DoNotGenerateAcw = true)]
[global::Java.Interop.JavaTypeParameters(new global::System.String[]{"T extends com.google.ar.sceneform.ux.BaseGesture<T>"})]
public abstract class BaseTransformationController : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.Node.ILifecycleListener, global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener, global::Com.Google.AR.Sceneform.UX.BaseGestureRecognizer.IOnGestureStartedListener {
	// Each cached marshaling delegate serves one Java-callable method. It starts null, is filled
	// on the first request to its Get*Handler, and that same delegate is returned afterwards.
	static Delegate? cb_getActiveGesture;
	static Delegate? cb_isEnabled;
	static Delegate? cb_setEnabled_Z;
	static Delegate? cb_isTransforming;
	static Delegate? cb_getTransformableNode;
	static Delegate? cb_canStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	static Delegate? cb_onActivated_Lcom_google_ar_sceneform_Node_;
	static Delegate? cb_onContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	static Delegate? cb_onDeactivated_Lcom_google_ar_sceneform_Node_;
	static Delegate? cb_onEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	static Delegate? cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_;
	static Delegate? cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_;
	static Delegate? cb_onUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_;
	static Delegate? cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_;

	// Java asks this, through n_CanStartTransformation, whether a gesture may begin a
	// transformation, and the subclass's answer goes back as the JNI boolean. The gesture is typed
	// Java.Lang.Object because the Java type parameter is erased.
	[Register ("canStartTransformation", "(Lcom/google/ar/sceneform/ux/BaseGesture;)Z", "GetCanStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	protected abstract bool CanStartTransformation (global::Java.Lang.Object? p0);

	// This subclass hook runs from n_OnContinueTransformation with the gesture Java passes. The
	// gesture is null when Java passes null, since GetObject maps a zero handle to null.
	[Register ("onContinueTransformation", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	protected abstract void OnContinueTransformation (global::Java.Lang.Object? p0);

	// This subclass hook is reached through n_OnEndTransformation. Like the other two abstract
	// members, it has no body that calls into Java, so it runs only when Java dispatches to the
	// managed override.
	[Register ("onEndTransformation", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	protected abstract void OnEndTransformation (global::Java.Lang.Object? p0);

	// Gives the raw JNI class handle of the Java class, read from the shared _members table rather
	// than looked up on each use.
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	// Points the runtime's peer machinery at this type's member table, so the inherited invocation
	// helpers resolve methods on the right Java class.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// Together with ThresholdType below, this names the declared Java class and the managed type
	// that this binding stands for, both taken from _members.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This property is specific to non-Android.Runtime subtypes.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Wraps a Java object that already exists, such as one handed to managed code through JNI. The
	// transfer value says whether this wrapper takes over the given reference or leaves it with
	// the caller.
	protected BaseTransformationController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Creates the Java object with the given node and recognizer. Either argument may be null and
	// is then sent to Java as a zero handle. The base call starts with no handle, so the Java
	// instance can be made in the body.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register (".ctor", "(Lcom/google/ar/sceneform/ux/BaseTransformableNode;Lcom/google/ar/sceneform/ux/BaseGestureRecognizer;)V", "")]
	public unsafe BaseTransformationController (global::Com.Google.AR.Sceneform.UX.BaseTransformableNode? transformableNode, global::Com.Google.AR.Sceneform.UX.BaseGestureRecognizer? gestureRecognizer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the runtime built this object as the managed side of an
		// existing Java instance, so no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

			// This key joins the JNI constructor signature with the member table, which uses it to
			// find and cache the constructor ID.
			const string __id = "(Lcom/google/ar/sceneform/ux/BaseTransformableNode;Lcom/google/ar/sceneform/ux/BaseGestureRecognizer;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Only the raw handle is passed and the argument array holds no reference of its own,
			// which is why the finally block keeps both wrappers alive.
			__args [0] = new JniArgumentValue ((transformableNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformableNode).Handle);
			__args [1] = new JniArgumentValue ((gestureRecognizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gestureRecognizer).Handle);
			// Allocates the Java object using this object's runtime type, so a managed subclass is
			// created as its own Java type. The Java constructor has not run yet at this point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is stored before the constructor runs, so any callback Java makes during
			// construction can find this managed object from native__this. The wrapper takes over
			// the local reference from the allocation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the already allocated object with the two arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps both wrappers reachable until the JNI calls finish, so their handles are not
			// released mid-call. This runs whether creation succeeded or threw.
			GC.KeepAlive (transformableNode);
			GC.KeepAlive (gestureRecognizer);
		}
	}

	// The runtime calls this when registering getActiveGesture for a managed subclass. It returns
	// the cached delegate that wraps n_GetActiveGesture, building it only on the first call.
	static Delegate GetGetActiveGestureHandler ()
	{
		if (cb_getActiveGesture == null)
			cb_getActiveGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActiveGesture);
		return cb_getActiveGesture;
	}

	// Java calls this for getActiveGesture on a managed subclass instance. It finds the wrapper
	// for native__this without taking over that reference, then reads ActiveGesture, which may be
	// overridden.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static IntPtr n_GetActiveGesture (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a new local reference for the managed property value.
		return JNIEnv.ToLocalJniHandle (__this.ActiveGesture);
	}

#pragma warning disable 1591

	// Calls the Java getActiveGesture virtually, so a Java-side override runs. The result is
	// Java.Lang.Object because the Java return type is the erased type parameter.
	public virtual unsafe global::Java.Lang.Object? ActiveGesture {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
		[Register ("getActiveGesture", "()Lcom/google/ar/sceneform/ux/BaseGesture;", "GetGetActiveGestureHandler")]
		get {
			const string __id = "getActiveGesture.()Lcom/google/ar/sceneform/ux/BaseGesture;";
			try {
				// The argument pointer is null because getActiveGesture takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the returned wrapper owns the local reference from the
				// call and releases it. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Uses the same build-once caching as GetGetActiveGestureHandler, with a boolean-returning
	// delegate type for n_IsEnabled.
	static Delegate GetIsEnabledHandler ()
	{
		if (cb_isEnabled == null)
			cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
		return cb_isEnabled;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Enabled;
	}

	static Delegate GetSetEnabled_ZHandler ()
	{
		if (cb_setEnabled_Z == null)
			cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
		return cb_setEnabled_Z;
	}

	// Java calls this bridge for setEnabled. It assigns the JNI boolean to Enabled, so any managed
	// override of the setter runs.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Enabled = enabled;
	}

	// Both accessors dispatch virtually to Java isEnabled and setEnabled. The value is whatever
	// the Java object keeps, not a managed field.
	public virtual unsafe bool Enabled {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
		[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
		get {
			// This key joins the Java method name and JNI signature, and the member table uses it
			// to find and cache the method ID.
			const string __id = "isEnabled.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
		[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		set {
			const string __id = "setEnabled.(Z)V";
			try {
				// A single stack-allocated slot holds the bool argument for this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	// Caches the delegate that lets Java reach IsTransforming on a managed subclass.
	static Delegate GetIsTransformingHandler ()
	{
		if (cb_isTransforming == null)
			cb_isTransforming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTransforming);
		return cb_isTransforming;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static bool n_IsTransforming (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsTransforming;
	}

	// This property is read-only and reports the result of a virtual call to Java isTransforming;
	// neither side has a setter.
	public virtual unsafe bool IsTransforming {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
		[Register ("isTransforming", "()Z", "GetIsTransformingHandler")]
		get {
			const string __id = "isTransforming.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Caches the delegate that lets Java reach TransformableNode on a managed subclass.
	static Delegate GetGetTransformableNodeHandler ()
	{
		if (cb_getTransformableNode == null)
			cb_getTransformableNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformableNode);
		return cb_getTransformableNode;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static IntPtr n_GetTransformableNode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TransformableNode);
	}

	// Reads the node back through Java getTransformableNode on each access, since this class keeps
	// no managed field for it.
	public virtual unsafe global::Com.Google.AR.Sceneform.UX.BaseTransformableNode? TransformableNode {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
		[Register ("getTransformableNode", "()Lcom/google/ar/sceneform/ux/BaseTransformableNode;", "GetGetTransformableNodeHandler")]
		get {
			const string __id = "getTransformableNode.()Lcom/google/ar/sceneform/ux/BaseTransformableNode;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This result is typed as BaseTransformableNode, unlike ActiveGesture, because the
				// Java return type is concrete.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Caches the delegate for canStartTransformation, which is how Java reaches the abstract
	// CanStartTransformation.
	static Delegate GetCanStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_canStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_canStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_canStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// Both the controller handle and the gesture handle are borrowed from the JNI caller, so
	// DoNotTransfer leaves their release to Java.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static bool n_CanStartTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Runs the subclass implementation. There is no default, so every managed subclass
		// supplies this answer.
		bool __ret = __this.CanStartTransformation (p0);
		return __ret;
	}

	// Caches the delegate Java uses to reach OnActivated.
	static Delegate GetOnActivated_Lcom_google_ar_sceneform_Node_Handler ()
	{
		if (cb_onActivated_Lcom_google_ar_sceneform_Node_ == null)
			cb_onActivated_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivated_Lcom_google_ar_sceneform_Node_);
		return cb_onActivated_Lcom_google_ar_sceneform_Node_;
	}

	// Maps native_node to a Node wrapper, or null for a zero handle, and calls OnActivated, which
	// a subclass may override.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnActivated_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.AR.Sceneform.Node? node = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_node, JniHandleOwnership.DoNotTransfer);
		__this.OnActivated (node);
	}

	// Forwards activation to the Java implementation, so an override that skips base also skips
	// the Java behaviour. The node's own handle is passed directly, so no extra local reference is
	// made or freed.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onActivated", "(Lcom/google/ar/sceneform/Node;)V", "GetOnActivated_Lcom_google_ar_sceneform_Node_Handler")]
	public virtual unsafe void OnActivated (global::Com.Google.AR.Sceneform.Node? node)
	{
		const string __id = "onActivated.(Lcom/google/ar/sceneform/Node;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps node reachable until Java returns so its handle stays valid for the whole
			// call.
			GC.KeepAlive (node);
		}
	}

	// Caches the delegate for onContinueTransformation, the path from Java to the abstract
	// OnContinueTransformation.
	static Delegate GetOnContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_onContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_onContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_onContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// Wraps the borrowed gesture handle without taking ownership and passes it to the subclass
	// hook.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnContinueTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnContinueTransformation (p0);
	}

	// Caches the delegate Java uses to reach OnDeactivated.
	static Delegate GetOnDeactivated_Lcom_google_ar_sceneform_Node_Handler ()
	{
		if (cb_onDeactivated_Lcom_google_ar_sceneform_Node_ == null)
			cb_onDeactivated_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeactivated_Lcom_google_ar_sceneform_Node_);
		return cb_onDeactivated_Lcom_google_ar_sceneform_Node_;
	}

	// Mirrors n_OnActivated for deactivation: it wraps the borrowed node handle and calls the
	// overridable member.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnDeactivated_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.AR.Sceneform.Node? node = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_node, JniHandleOwnership.DoNotTransfer);
		__this.OnDeactivated (node);
	}

	// Forwards deactivation to Java with the node's handle, using the same reference handling as
	// OnActivated.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onDeactivated", "(Lcom/google/ar/sceneform/Node;)V", "GetOnDeactivated_Lcom_google_ar_sceneform_Node_Handler")]
	public virtual unsafe void OnDeactivated (global::Com.Google.AR.Sceneform.Node? node)
	{
		const string __id = "onDeactivated.(Lcom/google/ar/sceneform/Node;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (node);
		}
	}

	// Caches the delegate for onEndTransformation, the route from Java to the abstract
	// OnEndTransformation.
	static Delegate GetOnEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_onEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_onEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_onEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// Wraps the borrowed gesture handle and calls the subclass hook for the end of a
	// transformation.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnEndTransformation_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnEndTransformation (p0);
	}

	// Caches the delegate Java uses to reach OnFinished.
	static Delegate GetOnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// The gesture arrives as a borrowed handle and is passed to OnFinished, which a subclass may
	// override.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gesture)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? gesture = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_gesture, JniHandleOwnership.DoNotTransfer);
		__this.OnFinished (gesture);
	}

	// Because the parameter is Java.Lang.Object, ToLocalJniHandle makes a fresh local reference
	// for the call. The finally block deletes it, so references do not pile up across repeated
	// gesture events.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onFinished", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	public virtual unsafe void OnFinished (global::Java.Lang.Object? gesture)
	{
		const string __id = "onFinished.(Lcom/google/ar/sceneform/ux/BaseGesture;)V";
		IntPtr native_gesture = JNIEnv.ToLocalJniHandle (gesture);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_gesture);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the local reference made above, even when the Java call throws.
			JNIEnv.DeleteLocalRef (native_gesture);
			GC.KeepAlive (gesture);
		}
	}

	// Caches the delegate Java uses to reach OnGestureStarted.
	static Delegate GetOnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// Wraps the borrowed gesture handle for the gesture-start notification and calls the
	// overridable OnGestureStarted.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gesture)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? gesture = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_gesture, JniHandleOwnership.DoNotTransfer);
		__this.OnGestureStarted (gesture);
	}

	// Passes a newly started gesture to Java onGestureStarted, making and then deleting a local
	// reference as OnFinished does.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onGestureStarted", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	public virtual unsafe void OnGestureStarted (global::Java.Lang.Object? gesture)
	{
		const string __id = "onGestureStarted.(Lcom/google/ar/sceneform/ux/BaseGesture;)V";
		IntPtr native_gesture = JNIEnv.ToLocalJniHandle (gesture);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_gesture);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_gesture);
			GC.KeepAlive (gesture);
		}
	}

	// The two-argument onUpdated gets its own cb_ field, because each Java overload of onUpdated
	// is registered separately under its own JNI signature.
	static Delegate GetOnUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_Handler ()
	{
		if (cb_onUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_ == null)
			cb_onUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_);
		return cb_onUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_;
	}

	// Wraps node and frameTime, each null for a zero handle, and calls the two-argument OnUpdated
	// overload.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, IntPtr native_frameTime)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.AR.Sceneform.Node? node = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_node, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.AR.Sceneform.FrameTime? frameTime = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (native_frameTime, JniHandleOwnership.DoNotTransfer);
		__this.OnUpdated (node, frameTime);
	}

	// For this node update, both handles are passed directly and kept alive, so there are no local
	// references to free.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onUpdated", "(Lcom/google/ar/sceneform/Node;Lcom/google/ar/sceneform/FrameTime;)V", "GetOnUpdated_Lcom_google_ar_sceneform_Node_Lcom_google_ar_sceneform_FrameTime_Handler")]
	public virtual unsafe void OnUpdated (global::Com.Google.AR.Sceneform.Node? node, global::Com.Google.AR.Sceneform.FrameTime? frameTime)
	{
		const string __id = "onUpdated.(Lcom/google/ar/sceneform/Node;Lcom/google/ar/sceneform/FrameTime;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			__args [1] = new JniArgumentValue ((frameTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameTime).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (node);
			GC.KeepAlive (frameTime);
		}
	}

	// Caches the delegate for the gesture overload of onUpdated, which the runtime tells apart
	// from the node overload by its JNI signature.
	static Delegate GetOnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
	{
		if (cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
			cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_);
		return cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_;
	}

	// Calls the one-argument OnUpdated, not the overload that takes a node and a frame time.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	static void n_OnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gesture)
	{
		global::Com.Google.AR.Sceneform.UX.BaseTransformationController __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? gesture = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_gesture, JniHandleOwnership.DoNotTransfer);
		__this.OnUpdated (gesture);
	}

	// The signature string in __id, not the C# overload, decides which Java onUpdated runs.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmers are trying to preserve constructors on delegate type")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Producing partial type which is Java type does not support generics.")]
	[Register ("onUpdated", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_Handler")]
	public virtual unsafe void OnUpdated (global::Java.Lang.Object? gesture)
	{
		const string __id = "onUpdated.(Lcom/google/ar/sceneform/ux/BaseGesture;)V";
		IntPtr native_gesture = JNIEnv.ToLocalJniHandle (gesture);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_gesture);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deletes the local reference after the Java call, matching OnFinished and
			// OnGestureStarted.
			JNIEnv.DeleteLocalRef (native_gesture);
			GC.KeepAlive (gesture);
		}
	}

	// Every property, constructor and method above uses this table. It holds the Java class name
	// and caches method IDs looked up by the signature strings, and static initialization
	// completes before any member uses it.
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseTransformationController", typeof (BaseTransformationController));
}
