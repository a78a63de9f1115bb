/*
 * Connects the Java Sceneform AR fragment base class to managed code through JNI, in both
 * directions. Managed callers reach Java through the typed properties and methods, each of which
 * packs its arguments into a JNI argument buffer and calls the Java method named by a
 * name-plus-signature string in the shared _members table. Java reaches managed overrides through
 * the static n_ callbacks, whose delegates are built lazily by the Get...Handler methods named in
 * each Register attribute. The nested listener types let a Java OnSessionConfigurationListener be
 * used from C#, or let C# handlers added through the SessionConfiguration event be installed as
 * the fragment's Java listener.
 */
using System;
using Android.Runtime;
using Com.Google.AR.Sceneform;
using Com.Google.AR.Sceneform.UX;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseArFragment", DoNotGenerateAcw=true)]
	public abstract class BaseArFragment : global::AndroidX.Fragment.App.Fragment, global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener {
		/// <summary>
		/// JNI class reference for the Java BaseArFragment type, read from the peer table built
		/// once in _members; the nested invoker declares an instance field of the same name, which
		/// hides this one inside that type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer table to the Java.Lang.Object machinery; the attributes keep it
		/// out of debugger views and editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the base wrapper machinery which Java
		/// class and managed type this wrapper stands for, so it can tell an exact BaseArFragment
		/// instance from a managed subclass when choosing how to dispatch calls.
		/// </summary>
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
		/// Used by the runtime when a Java object already exists and needs a managed wrapper;
		/// transfer says whether this wrapper takes over the passed JNI reference or only borrows
		/// it.
		/// </summary>
		protected BaseArFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table for com/google/ar/sceneform/ux/BaseArFragment; every member below finds its
		/// Java method by a string such as "destroy.()V", and the lookup happens when the member
		/// runs, so a wrong string shows up only on that member's first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseArFragment", typeof (BaseArFragment));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/field[@name='ARGUMENT_FULLSCREEN']"
		[Register ("ARGUMENT_FULLSCREEN")]
		public const string ArgumentFullscreen = "fullscreen";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/constructor[@name='BaseArFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseArFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed first and this constructor runs
			// to attach its managed peer; creating another Java instance at that point would leave
			// two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() makes the Java object be created for the actual runtime type,
				// so a managed subclass gets an instance of its own Java class rather than of the
				// abstract base; "()V" selects the no-argument Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must come before FinishCreateInstance: the wrapper takes over the
				// local reference here and keeps it as its own handle, and the Java constructor is
				// then run against that handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Abstract, so every concrete subclass must supply it; when Java calls isArRequired on
		/// such an object, n_IsArRequired forwards the call to this managed override.
		/// </summary>
		public abstract bool IsArRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='isArRequired' and count(parameter)=0]"
			[Register ("isArRequired", "()Z", "GetIsArRequiredHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getArSceneView callback, built on first use by
		/// GetGetArSceneViewHandler; each cb_ field below follows the same pattern for its own Java
		/// method.
		/// </summary>
		static Delegate cb_getArSceneView;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on ArSceneView; the null check makes
		/// creation lazy, so a delegate is allocated only for callbacks that are actually bound.
		/// </summary>
		static Delegate GetGetArSceneViewHandler ()
		{
			// The cast picks the marshal shape: _JniMarshal_PP_L takes the JNI environment and the
			// this pointer (P, P) and returns an object reference (L), matching n_GetArSceneView's
			// two IntPtr parameters and IntPtr result.
			if (cb_getArSceneView == null)
				cb_getArSceneView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArSceneView);
			return cb_getArSceneView;
		}

		/// <summary>
		/// Entry point when Java calls getArSceneView on an object with a managed peer: it finds
		/// the managed wrapper for native__this and returns its ArSceneView, overridden or not.
		/// </summary>
		static IntPtr n_GetArSceneView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this pointer belongs to the Java caller and is only
			// borrowed here; the ! asserts a wrapper exists, since the callback is reached through
			// an object that has one.
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference of its own, so the managed wrapper
			// can later be collected without invalidating what Java received; a null property
			// value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ArSceneView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it; the override is then what Java gets through
		/// n_GetArSceneView, while this base getter calls the Java implementation.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.ArSceneView? ArSceneView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='getArSceneView' and count(parameter)=0]"
			[Register ("getArSceneView", "()Lcom/google/ar/sceneform/ArSceneView;", "GetGetArSceneViewHandler")]
			get {
				const string __id = "getArSceneView.()Lcom/google/ar/sceneform/ArSceneView;";
				try {
					// When this is a managed subclass, InvokeVirtualObjectMethod calls
					// BaseArFragment's Java method non-virtually, so an override that calls
					// base.ArSceneView reaches the Java code instead of looping back into itself;
					// every InvokeVirtual call in this class behaves the same way.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper lookup,
					// which takes it over, so it is not freed separately; a null Java result comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback caches for Java reading and writing canRequestDangerousPermissions; with the
		/// setter cache below they let a managed override of CanRequestDangerousPermissions serve
		/// both of Java's accessors.
		/// </summary>
		static Delegate cb_getCanRequestDangerousPermissions;
#pragma warning disable 0169
		static Delegate GetGetCanRequestDangerousPermissionsHandler ()
		{
			if (cb_getCanRequestDangerousPermissions == null)
				cb_getCanRequestDangerousPermissions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCanRequestDangerousPermissions);
			return cb_getCanRequestDangerousPermissions;
		}

		/// <summary>
		/// Forwards Java's read to the managed property; a null Boolean goes back as a zero handle.
		/// </summary>
		static IntPtr n_GetCanRequestDangerousPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CanRequestDangerousPermissions);
		}
#pragma warning restore 0169

		static Delegate cb_setCanRequestDangerousPermissions_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetCanRequestDangerousPermissions_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCanRequestDangerousPermissions_Ljava_lang_Boolean_ == null)
				cb_setCanRequestDangerousPermissions_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCanRequestDangerousPermissions_Ljava_lang_Boolean_);
			return cb_setCanRequestDangerousPermissions_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java's write arrives as a boxed java.lang.Boolean, so the value may be null as well as
		/// true or false; it is wrapped with DoNotTransfer because the argument reference belongs
		/// to the caller.
		/// </summary>
		static void n_SetCanRequestDangerousPermissions_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canRequestDangerousPermissions)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? canRequestDangerousPermissions = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_canRequestDangerousPermissions, JniHandleOwnership.DoNotTransfer);
			__this.CanRequestDangerousPermissions = canRequestDangerousPermissions;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Lang.Boolean rather than bool so that null, true and false all carry
		/// through in both directions.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Boolean? CanRequestDangerousPermissions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='getCanRequestDangerousPermissions' and count(parameter)=0]"
			[Register ("getCanRequestDangerousPermissions", "()Ljava/lang/Boolean;", "GetGetCanRequestDangerousPermissionsHandler")]
			get {
				const string __id = "getCanRequestDangerousPermissions.()Ljava/lang/Boolean;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setCanRequestDangerousPermissions' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setCanRequestDangerousPermissions", "(Ljava/lang/Boolean;)V", "GetSetCanRequestDangerousPermissions_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setCanRequestDangerousPermissions.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reaches the boxed value's Handle; null is sent
					// as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrapper until the JNI call returns; without it
					// the collector could finalize value after its handle was read and drop the
					// Java reference while Java is still using it. Each member below that passes
					// an object argument ends the same way.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback caches for Java reading and writing the instructions controller, so a managed
		/// override of InstructionsController serves both.
		/// </summary>
		static Delegate cb_getInstructionsController;
#pragma warning disable 0169
		static Delegate GetGetInstructionsControllerHandler ()
		{
			if (cb_getInstructionsController == null)
				cb_getInstructionsController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstructionsController);
			return cb_getInstructionsController;
		}

		static IntPtr n_GetInstructionsController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InstructionsController);
		}
#pragma warning restore 0169

		static Delegate cb_setInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_;
#pragma warning disable 0169
		static Delegate GetSetInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_Handler ()
		{
			if (cb_setInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_ == null)
				cb_setInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_);
			return cb_setInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_;
		}

		/// <summary>
		/// Lets a managed override of the InstructionsController setter receive values assigned
		/// from Java; the incoming argument may be null.
		/// </summary>
		static void n_SetInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_instructionsController)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.UX.InstructionsController? instructionsController = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.InstructionsController> (native_instructionsController, JniHandleOwnership.DoNotTransfer);
			__this.InstructionsController = instructionsController;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call the Java getter and setter; overriding either one in C# changes what
		/// Java gets through the callbacks above.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.InstructionsController? InstructionsController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='getInstructionsController' and count(parameter)=0]"
			[Register ("getInstructionsController", "()Lcom/google/ar/sceneform/ux/InstructionsController;", "GetGetInstructionsControllerHandler")]
			get {
				const string __id = "getInstructionsController.()Lcom/google/ar/sceneform/ux/InstructionsController;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.InstructionsController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setInstructionsController' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.InstructionsController']]"
			[Register ("setInstructionsController", "(Lcom/google/ar/sceneform/ux/InstructionsController;)V", "GetSetInstructionsController_Lcom_google_ar_sceneform_ux_InstructionsController_Handler")]
			set {
				const string __id = "setInstructionsController.(Lcom/google/ar/sceneform/ux/InstructionsController;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null controller is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache used when Java reads isArRequired; n_IsArRequired answers from the
		/// abstract managed property, so each subclass decides the value.
		/// </summary>
		static Delegate cb_isArRequired;
#pragma warning disable 0169
		static Delegate GetIsArRequiredHandler ()
		{
			if (cb_isArRequired == null)
				cb_isArRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsArRequired);
			return cb_isArRequired;
		}

		/// <summary>
		/// The bool passes straight through with no reference handling, since the JNI boolean (the
		/// Z in _JniMarshal_PP_Z) maps to a C# bool.
		/// </summary>
		static bool n_IsArRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsArRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for Java reading the transformation system; only a getter is bound, so
		/// the managed property has no setter.
		/// </summary>
		static Delegate cb_getTransformationSystem;
#pragma warning disable 0169
		static Delegate GetGetTransformationSystemHandler ()
		{
			if (cb_getTransformationSystem == null)
				cb_getTransformationSystem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformationSystem);
			return cb_getTransformationSystem;
		}

		static IntPtr n_GetTransformationSystem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TransformationSystem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side; a subclass can override the getter, and Java then reads
		/// the overridden value through n_GetTransformationSystem.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.TransformationSystem? TransformationSystem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='getTransformationSystem' and count(parameter)=0]"
			[Register ("getTransformationSystem", "()Lcom/google/ar/sceneform/ux/TransformationSystem;", "GetGetTransformationSystemHandler")]
			get {
				const string __id = "getTransformationSystem.()Lcom/google/ar/sceneform/ux/TransformationSystem;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.TransformationSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The no-argument methods destroy, destroySession, pause, resume and
		/// requestDangerousPermissions all use the shape _JniMarshal_PP_V: environment and this in,
		/// nothing out.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Runs the managed Destroy; its base version calls back into Java's destroy, so an
		/// override that skips base.Destroy() also skips the Java behavior.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// destroy takes no parameters, so null is passed instead of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_destroySession;
#pragma warning disable 0169
		static Delegate GetDestroySessionHandler ()
		{
			if (cb_destroySession == null)
				cb_destroySession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroySession);
			return cb_destroySession;
		}

		static void n_DestroySession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same shape as n_Destroy; an override of DestroySession must call base to keep the
			// Java implementation's behavior.
			__this.DestroySession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='destroySession' and count(parameter)=0]"
		[Register ("destroySession", "()V", "GetDestroySessionHandler")]
		public virtual unsafe void DestroySession ()
		{
			const string __id = "destroySession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java asking for the extra permissions; it lets a subclass add entries
		/// by overriding GetAdditionalPermissions.
		/// </summary>
		static Delegate cb_getAdditionalPermissions;
#pragma warning disable 0169
		static Delegate GetGetAdditionalPermissionsHandler ()
		{
			if (cb_getAdditionalPermissions == null)
				cb_getAdditionalPermissions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalPermissions);
			return cb_getAdditionalPermissions;
		}

		static IntPtr n_GetAdditionalPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed string[] into a new Java String[] for the caller; an
			// override returning an empty array gives Java an empty array.
			return JNIEnv.NewArray (__this.GetAdditionalPermissions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='getAdditionalPermissions' and count(parameter)=0]"
		[Register ("getAdditionalPermissions", "()[Ljava/lang/String;", "GetGetAdditionalPermissionsHandler")]
		public virtual unsafe string[] GetAdditionalPermissions ()
		{
			const string __id = "getAdditionalPermissions.()[Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java String[] into a managed array and takes over the local
				// reference; the cast to string[] holds because typeof(string) is the element type
				// requested.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='initializeSession' and count(parameter)=0]"
		[Register ("initializeSession", "()V", "")]
		protected unsafe void InitializeSession ()
		{
			// Registered with an empty connector, so there is no callback and a managed override
			// cannot be reached from Java; InvokeNonvirtualVoidMethod always runs BaseArFragment's
			// own Java initializeSession, whatever the runtime subclass.
			const string __id = "initializeSession.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache that lets Java obtain its transformation system from a managed override
		/// of MakeTransformationSystem.
		/// </summary>
		static Delegate cb_makeTransformationSystem;
#pragma warning disable 0169
		static Delegate GetMakeTransformationSystemHandler ()
		{
			if (cb_makeTransformationSystem == null)
				cb_makeTransformationSystem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MakeTransformationSystem);
			return cb_makeTransformationSystem;
		}

		static IntPtr n_MakeTransformationSystem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The factory's result goes back to Java as a new local reference, so Java receives
			// whatever a subclass builds.
			return JNIEnv.ToLocalJniHandle (__this.MakeTransformationSystem ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='makeTransformationSystem' and count(parameter)=0]"
		[Register ("makeTransformationSystem", "()Lcom/google/ar/sceneform/ux/TransformationSystem;", "GetMakeTransformationSystemHandler")]
		protected virtual unsafe global::Com.Google.AR.Sceneform.UX.TransformationSystem MakeTransformationSystem ()
		{
			const string __id = "makeTransformationSystem.()Lcom/google/ar/sceneform/ux/TransformationSystem;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.TransformationSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Java calls onArUnavailableException through this delegate, which forwards the exception
		/// object to the subclass's abstract OnArUnavailableException.
		/// </summary>
		static Delegate cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
#pragma warning disable 0169
		static Delegate GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler ()
		{
			if (cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ == null)
				cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_);
			return cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
		}

		static void n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception is an ordinary argument wrapped with DoNotTransfer; it is not thrown
			// across the boundary, so the handler receives it as a value and may get null.
			global::Com.Google.AR.Core.Exceptions.UnavailableException? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Exceptions.UnavailableException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnArUnavailableException (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='onArUnavailableException' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.exceptions.UnavailableException']]"
		[Register ("onArUnavailableException", "(Lcom/google/ar/core/exceptions/UnavailableException;)V", "GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler")]
		protected abstract void OnArUnavailableException (global::Com.Google.AR.Core.Exceptions.UnavailableException? p0);

		/// <summary>
		/// Callback cache that lets Java obtain a session Config from a managed override, with the
		/// session passed in.
		/// </summary>
		static Delegate cb_onCreateSessionConfig_Lcom_google_ar_core_Session_;
#pragma warning disable 0169
		static Delegate GetOnCreateSessionConfig_Lcom_google_ar_core_Session_Handler ()
		{
			if (cb_onCreateSessionConfig_Lcom_google_ar_core_Session_ == null)
				cb_onCreateSessionConfig_Lcom_google_ar_core_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnCreateSessionConfig_Lcom_google_ar_core_Session_);
			return cb_onCreateSessionConfig_Lcom_google_ar_core_Session_;
		}

		static IntPtr n_OnCreateSessionConfig_Lcom_google_ar_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Session? session = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			// The override's Config goes back as a new local reference owned by Java; a null
			// return becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateSessionConfig (session));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='onCreateSessionConfig' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Session']]"
		[Register ("onCreateSessionConfig", "(Lcom/google/ar/core/Session;)Lcom/google/ar/core/Config;", "GetOnCreateSessionConfig_Lcom_google_ar_core_Session_Handler")]
		protected virtual unsafe global::Com.Google.AR.Core.Config OnCreateSessionConfig (global::Com.Google.AR.Core.Session? session)
		{
			const string __id = "onCreateSessionConfig.(Lcom/google/ar/core/Session;)Lcom/google/ar/core/Config;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The session is passed by handle, or as zero for null; the KeepAlive in finally
				// holds it until the call returns.
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : session.Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache that forwards Java's config-changed notifications to a managed override
		/// of OnSessionConfigChanged.
		/// </summary>
		static Delegate cb_onSessionConfigChanged_Lcom_google_ar_core_Config_;
#pragma warning disable 0169
		static Delegate GetOnSessionConfigChanged_Lcom_google_ar_core_Config_Handler ()
		{
			if (cb_onSessionConfigChanged_Lcom_google_ar_core_Config_ == null)
				cb_onSessionConfigChanged_Lcom_google_ar_core_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionConfigChanged_Lcom_google_ar_core_Config_);
			return cb_onSessionConfigChanged_Lcom_google_ar_core_Config_;
		}

		/// <summary>
		/// Wraps the incoming Config with DoNotTransfer, because the caller still owns the
		/// reference, and hands it to the managed override.
		/// </summary>
		static void n_OnSessionConfigChanged_Lcom_google_ar_core_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Config? config = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionConfigChanged (config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='onSessionConfigChanged' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Config']]"
		[Register ("onSessionConfigChanged", "(Lcom/google/ar/core/Config;)V", "GetOnSessionConfigChanged_Lcom_google_ar_core_Config_Handler")]
		protected virtual unsafe void OnSessionConfigChanged (global::Com.Google.AR.Core.Config? config)
		{
			const string __id = "onSessionConfigChanged.(Lcom/google/ar/core/Config;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Java calls onUpdate through the Scene.IOnUpdateListener interface this class implements;
		/// this delegate sends each call, with its FrameTime, to the managed OnUpdate.
		/// </summary>
		static Delegate cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_;
#pragma warning disable 0169
		static Delegate GetOnUpdate_Lcom_google_ar_sceneform_FrameTime_Handler ()
		{
			if (cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_ == null)
				cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdate_Lcom_google_ar_sceneform_FrameTime_);
			return cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_;
		}

		static void n_OnUpdate_Lcom_google_ar_sceneform_FrameTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameTime)
		{
			// Every onUpdate call pays for two wrapper lookups, this one and the FrameTime one,
			// before the managed code runs.
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.FrameTime? frameTime = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (native_frameTime, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdate (frameTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.FrameTime']]"
		[Register ("onUpdate", "(Lcom/google/ar/sceneform/FrameTime;)V", "GetOnUpdate_Lcom_google_ar_sceneform_FrameTime_Handler")]
		public virtual unsafe void OnUpdate (global::Com.Google.AR.Sceneform.FrameTime? frameTime)
		{
			const string __id = "onUpdate.(Lcom/google/ar/sceneform/FrameTime;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frameTime == null ? IntPtr.Zero : frameTime.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (frameTime);
			}
		}

		/// <summary>
		/// The Z marks the boolean parameter; it arrives by value, so it needs no wrapper lookup or
		/// reference cleanup.
		/// </summary>
		static Delegate cb_onWindowFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnWindowFocusChanged_ZHandler ()
		{
			if (cb_onWindowFocusChanged_Z == null)
				cb_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnWindowFocusChanged_Z);
			return cb_onWindowFocusChanged_Z;
		}

		static void n_OnWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool hasFocus)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWindowFocusChanged (hasFocus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='onWindowFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onWindowFocusChanged", "(Z)V", "GetOnWindowFocusChanged_ZHandler")]
		protected virtual unsafe void OnWindowFocusChanged (bool hasFocus)
		{
			const string __id = "onWindowFocusChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool needs no KeepAlive, which is why the finally block stays empty.
				__args [0] = new JniArgumentValue (hasFocus);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java's pause call on an object with a managed peer.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An override of Pause that does not call base.Pause() leaves out the Java pause
			// implementation.
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache that lets a managed override of RequestDangerousPermissions take over
		/// Java's calls to requestDangerousPermissions.
		/// </summary>
		static Delegate cb_requestDangerousPermissions;
#pragma warning disable 0169
		static Delegate GetRequestDangerousPermissionsHandler ()
		{
			if (cb_requestDangerousPermissions == null)
				cb_requestDangerousPermissions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestDangerousPermissions);
			return cb_requestDangerousPermissions;
		}

		static void n_RequestDangerousPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards with no arguments; the base method below calls back into Java.
			__this.RequestDangerousPermissions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='requestDangerousPermissions' and count(parameter)=0]"
		[Register ("requestDangerousPermissions", "()V", "GetRequestDangerousPermissionsHandler")]
		protected virtual unsafe void RequestDangerousPermissions ()
		{
			const string __id = "requestDangerousPermissions.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='requestInstall' and count(parameter)=0]"
		[Register ("requestInstall", "()Z", "")]
		protected unsafe bool RequestInstall ()
		{
			// Like InitializeSession, this has an empty connector and a non-virtual call, so it
			// always runs BaseArFragment's Java requestInstall and returns its boolean unchanged.
			const string __id = "requestInstall.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for Java's resume call; an override of Resume replaces the Java behavior
		/// unless it calls base.Resume().
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lets Java's call to set the listener reach a managed override; a listener that exists
		/// only in Java arrives wrapped as IOnSessionConfigurationListenerInvoker, the type named
		/// on the interface's Register attribute.
		/// </summary>
		static Delegate cb_setOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_;
#pragma warning disable 0169
		static Delegate GetSetOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_Handler ()
		{
			if (cb_setOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_ == null)
				cb_setOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_);
			return cb_setOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_;
		}

		static void n_SetOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSessionConfigurationListener)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener may be null, which the setter passes on as a zero handle.
			global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener? onSessionConfigurationListener = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener> (native_onSessionConfigurationListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSessionConfigurationListener (onSessionConfigurationListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setOnSessionConfigurationListener' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.BaseArFragment.OnSessionConfigurationListener']]"
		[Register ("setOnSessionConfigurationListener", "(Lcom/google/ar/sceneform/ux/BaseArFragment$OnSessionConfigurationListener;)V", "GetSetOnSessionConfigurationListener_Lcom_google_ar_sceneform_ux_BaseArFragment_OnSessionConfigurationListener_Handler")]
		public virtual unsafe void SetOnSessionConfigurationListener (global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener? onSessionConfigurationListener)
		{
			const string __id = "setOnSessionConfigurationListener.(Lcom/google/ar/sceneform/ux/BaseArFragment$OnSessionConfigurationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its Handle, so an implementation
				// that does not derive from Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue (onSessionConfigurationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSessionConfigurationListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onSessionConfigurationListener);
			}
		}

		/// <summary>
		/// Callback cache that lets a managed override of SetSession see sessions assigned from
		/// Java.
		/// </summary>
		static Delegate cb_setSession_Lcom_google_ar_core_Session_;
#pragma warning disable 0169
		static Delegate GetSetSession_Lcom_google_ar_core_Session_Handler ()
		{
			if (cb_setSession_Lcom_google_ar_core_Session_ == null)
				cb_setSession_Lcom_google_ar_core_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_google_ar_core_Session_);
			return cb_setSession_Lcom_google_ar_core_Session_;
		}

		static void n_SetSession_Lcom_google_ar_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Session? session = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			// The session may be null; the managed SetSession passes null on as a zero handle.
			__this.SetSession (session);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Session']]"
		[Register ("setSession", "(Lcom/google/ar/core/Session;)V", "GetSetSession_Lcom_google_ar_core_Session_Handler")]
		public virtual unsafe void SetSession (global::Com.Google.AR.Core.Session? session)
		{
			const string __id = "setSession.(Lcom/google/ar/core/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (session == null ? IntPtr.Zero : session.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLZ_V reads as environment, this, an object (the Config) and a boolean,
		/// returning void, which matches n_SetSessionConfig's four parameters.
		/// </summary>
		static Delegate cb_setSessionConfig_Lcom_google_ar_core_Config_Z;
#pragma warning disable 0169
		static Delegate GetSetSessionConfig_Lcom_google_ar_core_Config_ZHandler ()
		{
			if (cb_setSessionConfig_Lcom_google_ar_core_Config_Z == null)
				cb_setSessionConfig_Lcom_google_ar_core_Config_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSessionConfig_Lcom_google_ar_core_Config_Z);
			return cb_setSessionConfig_Lcom_google_ar_core_Config_Z;
		}

		static void n_SetSessionConfig_Lcom_google_ar_core_Config_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_config, bool configureSession)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Config? config = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionConfig (config, configureSession);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setSessionConfig' and count(parameter)=2 and parameter[1][@type='com.google.ar.core.Config'] and parameter[2][@type='boolean']]"
		[Register ("setSessionConfig", "(Lcom/google/ar/core/Config;Z)V", "GetSetSessionConfig_Lcom_google_ar_core_Config_ZHandler")]
		public virtual unsafe void SetSessionConfig (global::Com.Google.AR.Core.Config? config, bool configureSession)
		{
			const string __id = "setSessionConfig.(Lcom/google/ar/core/Config;Z)V";
			try {
				// Two slots for the two Java parameters in signature order, [0] the Config handle
				// (zero for null) and [1] the configureSession flag; swapping them would send the
				// wrong JNI types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				__args [1] = new JniArgumentValue (configureSession);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Callback cache that lets a managed override of SetupSelectionRenderable receive the
		/// footprint visualizer from Java.
		/// </summary>
		static Delegate cb_setupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_;
#pragma warning disable 0169
		static Delegate GetSetupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_Handler ()
		{
			if (cb_setupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_ == null)
				cb_setupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_);
			return cb_setupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_;
		}

		static void n_SetupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionVisualizer)
		{
			global::Com.Google.AR.Sceneform.UX.BaseArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.UX.FootprintSelectionVisualizer? selectionVisualizer = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.FootprintSelectionVisualizer> (native_selectionVisualizer, JniHandleOwnership.DoNotTransfer);
			// The visualizer is wrapped with DoNotTransfer and may be null.
			__this.SetupSelectionRenderable (selectionVisualizer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/method[@name='setupSelectionRenderable' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.FootprintSelectionVisualizer']]"
		[Register ("setupSelectionRenderable", "(Lcom/google/ar/sceneform/ux/FootprintSelectionVisualizer;)V", "GetSetupSelectionRenderable_Lcom_google_ar_sceneform_ux_FootprintSelectionVisualizer_Handler")]
		protected virtual unsafe void SetupSelectionRenderable (global::Com.Google.AR.Sceneform.UX.FootprintSelectionVisualizer? selectionVisualizer)
		{
			const string __id = "setupSelectionRenderable.(Lcom/google/ar/sceneform/ux/FootprintSelectionVisualizer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (selectionVisualizer == null ? IntPtr.Zero : selectionVisualizer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (selectionVisualizer);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/interface[@name='OnSessionConfigurationListener']"
		[Register ("com/google/ar/sceneform/ux/BaseArFragment$OnSessionConfigurationListener", DoNotGenerateAcw=true)]
		internal class IOnSessionConfigurationListenerInvoker : global::Java.Lang.Object, IOnSessionConfigurationListener {
			/// <summary>
			/// Peer table for the listener interface; Validate uses its class reference to test
			/// incoming objects, while calls go through the per-instance class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseArFragment$OnSessionConfigurationListener", typeof (IOnSessionConfigurationListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the instance class_ref, the wrapped object's own Java class, which hides
				// the outer static class_ref of the same name.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, taken in the
			/// constructor and released in Dispose; the method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed wrapper for handle, or a new invoker, typed as the
			/// interface.
			/// </summary>
			public static IOnSessionConfigurationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSessionConfigurationListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor adopts handle, so an object that is not an
			/// OnSessionConfigurationListener is rejected with an InvalidCastException naming both
			/// classes instead of becoming an invoker that fails on its first call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ux.BaseArFragment.OnSessionConfigurationListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is released only while it is non-zero, and zeroing it
				// afterwards makes a second Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the type before the base adopts the object; the body then promotes
			/// the object's class to a global reference, because local references do not outlive
			/// the current native call frame.
			/// </summary>
			public IOnSessionConfigurationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The temporary local reference is deleted right away; only the global one is
				// kept.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback cache for Java calling onSessionConfiguration on a managed listener, bound
			/// through the interface's Register attribute.
			/// </summary>
			static Delegate? cb_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_;
#pragma warning disable 0169
			static Delegate GetOnSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_Handler ()
			{
				if (cb_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_ == null)
					cb_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_);
				return cb_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_;
			}

			/// <summary>
			/// Finds the managed listener for native__this and passes it both wrapped arguments, p0
			/// the Session and p1 the Config, either of which may be null.
			/// </summary>
			static void n_OnSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.AR.Core.Session? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.AR.Core.Config? p1 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionConfiguration (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after the first call; it is resolved against class_ref,
			/// the object's own class, so it stays valid for that object.
			/// </summary>
			IntPtr id_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_;
			public unsafe void OnSessionConfiguration (global::Com.Google.AR.Core.Session? p0, global::Com.Google.AR.Core.Config? p1)
			{
				if (id_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_ == IntPtr.Zero)
					id_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_ = JNIEnv.GetMethodID (class_ref, "onSessionConfiguration", "(Lcom/google/ar/core/Session;Lcom/google/ar/core/Config;)V");
				// JValue slots in signature order, the Session first and then the Config; null
				// arguments are sent as zero handles.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// CallVoidMethod dispatches virtually on the wrapped Java object, so that object's
				// own implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/interface[@name='OnSessionConfigurationListener']"
		[Register ("com/google/ar/sceneform/ux/BaseArFragment$OnSessionConfigurationListener", "", "Com.Google.AR.Sceneform.UX.BaseArFragment/IOnSessionConfigurationListenerInvoker")]
		public interface IOnSessionConfigurationListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='BaseArFragment']/interface[@name='OnSessionConfigurationListener']/method[@name='onSessionConfiguration' and count(parameter)=2 and parameter[1][@type='com.google.ar.core.Session'] and parameter[2][@type='com.google.ar.core.Config']]"
			[Register ("onSessionConfiguration", "(Lcom/google/ar/core/Session;Lcom/google/ar/core/Config;)V", "GetOnSessionConfiguration_Lcom_google_ar_core_Session_Lcom_google_ar_core_Config_Handler:Com.Google.AR.Sceneform.UX.BaseArFragment/IOnSessionConfigurationListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnSessionConfiguration (global::Com.Google.AR.Core.Session? p0, global::Com.Google.AR.Core.Config? p1);

		}

		/// <summary>
		/// Carries the two listener arguments to C# event handlers, P0 the Session and P1 the
		/// Config, in the order Java passed them.
		/// </summary>
		public class SessionConfigurationEventArgs : global::System.EventArgs {
			public SessionConfigurationEventArgs (global::Com.Google.AR.Core.Session? p0, global::Com.Google.AR.Core.Config? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Google.AR.Core.Session? p0;
			public global::Com.Google.AR.Core.Session? P0 {
				get { return p0; }
			}

			global::Com.Google.AR.Core.Config? p1;
			public global::Com.Google.AR.Core.Config? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed listener with a Java counterpart registered under the mono/... name; a single
		/// instance holds all SessionConfiguration handlers and is installed as the fragment's Java
		/// listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ux/BaseArFragment_OnSessionConfigurationListenerImplementor")]
		internal sealed class IOnSessionConfigurationListenerImplementor : global::Java.Lang.Object, IOnSessionConfigurationListener {
			object sender;

			/// <summary>
			/// Multicast delegate grown and shrunk by the event's add and remove; it is null once
			/// every handler has been removed.
			/// </summary>
			public EventHandler<SessionConfigurationEventArgs>? Handler;

			public unsafe IOnSessionConfigurationListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Creates the Java counterpart, which is the object Java calls, before sender is
				// stored.
				JniObjectReference __rm = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// The fragment that owns the event, passed as the sender argument of every event
				// this implementor raises.
				this.sender = sender;
			}

			public void OnSessionConfiguration (global::Com.Google.AR.Core.Session? p0, global::Com.Google.AR.Core.Config? p1)
			{
				// Reading Handler once into a local means a removal on another thread between the
				// check and the call cannot turn it into a call on null.
				EventHandler<SessionConfigurationEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new SessionConfigurationEventArgs (p0, p1));
			}

			/// <summary>
			/// EventHelper's emptiness test; once Handler is null after a removal, the event's
			/// remove path calls SetOnSessionConfigurationListener(null).
			/// </summary>
			internal static bool __IsEmpty (IOnSessionConfigurationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Weak reference to the current implementor, so the fragment does not keep it alive
		/// itself; if it has been collected, the next add builds and registers a new one.
		/// </summary>
		WeakReference? weak_implementor_SetOnSessionConfigurationListener;

		/// <summary>
		/// Adding the first handler creates an implementor through
		/// __CreateIOnSessionConfigurationListenerImplementor and installs it with
		/// SetOnSessionConfigurationListener; later adds reuse that implementor and only append to
		/// its Handler.
		/// </summary>
		public event EventHandler<global::Com.Google.AR.Sceneform.UX.BaseArFragment.SessionConfigurationEventArgs>? SessionConfiguration {
			add {
				EventHelper.AddEventHandler<global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener, global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListenerImplementor>(
						ref weak_implementor_SetOnSessionConfigurationListener,
						__CreateIOnSessionConfigurationListenerImplementor,
						SetOnSessionConfigurationListener,
						__h => __h.Handler += value);
			}
			// Removing takes the handler off Handler and, when __IsEmpty reports none remain,
			// clears the Java listener by passing null to SetOnSessionConfigurationListener.
			remove {
				EventHelper.RemoveEventHandler<global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListener, global::Com.Google.AR.Sceneform.UX.BaseArFragment.IOnSessionConfigurationListenerImplementor>(
						ref weak_implementor_SetOnSessionConfigurationListener,
						IOnSessionConfigurationListenerImplementor.__IsEmpty,
						__v => SetOnSessionConfigurationListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; the new implementor records this fragment as the sender
		/// for the events it raises.
		/// </summary>
		IOnSessionConfigurationListenerImplementor __CreateIOnSessionConfigurationListenerImplementor ()
		{
			return new IOnSessionConfigurationListenerImplementor (this);
		}
	}
}
