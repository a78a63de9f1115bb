/*
 * Wraps a Java AR scene view so .NET code can use it, with calls crossing JNI in both directions.
 * For managed-to-Java calls, the properties, methods and field accessors put their arguments into
 * JniArgumentValue buffers and call the Java member through the shared _members table, which is
 * keyed by "name.signature" strings. For Java-to-managed calls, each overridable member has a
 * static n_ callback; its delegate is built lazily by the Get...Handler method that the member's
 * Register attribute names, and it resolves the managed peer and calls the virtual member, so
 * managed overrides run. The session-config listener is bridged by an invoker that wraps Java
 * listeners, an implementor that raises the SessionConfigChange event, and a weak reference that
 * lets added handlers reuse one installed implementor. A constructor must create or attach the
 * Java object first, because every other member acts on its Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {

	[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/ArSceneView", DoNotGenerateAcw=true)]
	public partial class ArSceneView : global::Com.Google.AR.Sceneform.SceneView {
		/// <summary>
		/// One table per Java class, shared by all instances. It resolves the class and the fields
		/// and methods named by the "name.signature" strings below. It is passed
		/// typeof(ArSceneView) so the runtime can tell this binding apart from managed subclasses.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ArSceneView", typeof (ArSceneView));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same table that ThresholdClass
		/// reads.
		/// </summary>
		internal static IntPtr class_ref {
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
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this binding level covers. The runtime compares them with the object's actual type
			// when it chooses how to dispatch a virtual call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getArFrame. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getArFrame;
#pragma warning disable 0169
		static Delegate GetGetArFrameHandler ()
		{
			if (cb_getArFrame is null)
				cb_getArFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArFrame);
			return cb_getArFrame;
		}

		/// <summary>
		/// Java calls this when a managed subclass's getArFrame runs. It finds the managed peer,
		/// reads the possibly overridden ArFrame and returns the result as a new local reference,
		/// which is the form a JNI return value must take.
		/// </summary>
		static IntPtr n_GetArFrame (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI frame still owns native__this, so the wrapper must not
			// release it.
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ArFrame);
		}
#pragma warning restore 0169

		/// <summary>
		/// Used when the runtime wraps a Java ArSceneView that already exists. The transfer
		/// argument says whether this wrapper takes over the passed reference and later releases
		/// it.
		/// </summary>
		protected ArSceneView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/constructor[@name='ArSceneView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ArSceneView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one Context and returns void.
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero Handle means the Java object already exists and is being bound to this
			// managed peer, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				// One stack slot per constructor argument; the buffer only has to live through the
				// JNI calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference instead of being dereferenced.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed so that a managed subclass gets an instance of its
				// own Java type, whose overridden methods call back into managed code. For
				// ArSceneView itself the bound Java class is used.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor. Any
				// callback that constructor makes can then find this peer. TransferLocalRef turns
				// the returned local reference into this peer's own reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the raw handle went to Java. Keeping context reachable until the call ends
				// stops it from being collected and finalized while Java still uses it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/constructor[@name='ArSceneView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ArSceneView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the one-argument constructor, using the Java (Context, AttributeSet)
			// constructor, which Android uses when it inflates views from layout XML.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; null is sent to the Java constructor as a null reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments crossed JNI only as raw handles, so both are kept alive until the
				// constructor call has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The six tracking queries below all follow this same pattern: a lazily built delegate
		/// whose PP_Z signature takes env and this and returns a JNI boolean.
		/// </summary>
		static Delegate? cb_hasTrackedAugmentedFaces;
#pragma warning disable 0169
		static Delegate GetHasTrackedAugmentedFacesHandler ()
		{
			if (cb_hasTrackedAugmentedFaces is null)
				cb_hasTrackedAugmentedFaces = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackedAugmentedFaces);
			return cb_hasTrackedAugmentedFaces;
		}

		/// <summary>
		/// The bool from the possibly overridden property goes back to Java as is; a primitive
		/// needs no reference conversion.
		/// </summary>
		static bool n_HasTrackedAugmentedFaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackedAugmentedFaces;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to hasTrackedAugmentedImage on a managed subclass.
		/// </summary>
		static Delegate? cb_hasTrackedAugmentedImage;
#pragma warning disable 0169
		static Delegate GetHasTrackedAugmentedImageHandler ()
		{
			if (cb_hasTrackedAugmentedImage is null)
				cb_hasTrackedAugmentedImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackedAugmentedImage);
			return cb_hasTrackedAugmentedImage;
		}

		static bool n_HasTrackedAugmentedImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackedAugmentedImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to hasTrackedPlane on a managed subclass.
		/// </summary>
		static Delegate? cb_hasTrackedPlane;
#pragma warning disable 0169
		static Delegate GetHasTrackedPlaneHandler ()
		{
			if (cb_hasTrackedPlane is null)
				cb_hasTrackedPlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackedPlane);
			return cb_hasTrackedPlane;
		}

		static bool n_HasTrackedPlane (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackedPlane;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to isTrackingAugmentedFaces on a managed subclass.
		/// </summary>
		static Delegate? cb_isTrackingAugmentedFaces;
#pragma warning disable 0169
		static Delegate GetIsTrackingAugmentedFacesHandler ()
		{
			if (cb_isTrackingAugmentedFaces is null)
				cb_isTrackingAugmentedFaces = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackingAugmentedFaces);
			return cb_isTrackingAugmentedFaces;
		}

		static bool n_IsTrackingAugmentedFaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTrackingAugmentedFaces;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to isTrackingAugmentedImage on a managed subclass.
		/// </summary>
		static Delegate? cb_isTrackingAugmentedImage;
#pragma warning disable 0169
		static Delegate GetIsTrackingAugmentedImageHandler ()
		{
			if (cb_isTrackingAugmentedImage is null)
				cb_isTrackingAugmentedImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackingAugmentedImage);
			return cb_isTrackingAugmentedImage;
		}

		static bool n_IsTrackingAugmentedImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTrackingAugmentedImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to isTrackingPlane on a managed subclass.
		/// </summary>
		static Delegate? cb_isTrackingPlane;
#pragma warning disable 0169
		static Delegate GetIsTrackingPlaneHandler ()
		{
			if (cb_isTrackingPlane is null)
				cb_isTrackingPlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackingPlane);
			return cb_isTrackingPlane;
		}

		static bool n_IsTrackingPlane (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTrackingPlane;
		}
#pragma warning restore 0169

		/// <summary>
		/// Session has both a getter and a setter, so it needs two delegates: one for getSession
		/// (PP_L) and one for setSession (PPL_V: env, this and a reference in, void out).
		/// </summary>
		static Delegate? cb_getSession;
		static Delegate? cb_setSession_Lcom_google_ar_core_Session_;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession is null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		static Delegate GetSetSession_Lcom_google_ar_core_Session_Handler ()
		{
			if (cb_setSession_Lcom_google_ar_core_Session_ is null)
				cb_setSession_Lcom_google_ar_core_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_google_ar_core_Session_);
			return cb_setSession_Lcom_google_ar_core_Session_;
		}

		/// <summary>
		/// The incoming session is wrapped without taking ownership, and the nullable result
		/// matches the Session? setter that receives it.
		/// </summary>
		static void n_SetSession_Lcom_google_ar_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Session? session = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Session = session;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/field[@name='cameraTextureId']"
		[Register ("cameraTextureId")]
		public int CameraTextureId {
			// Reads the Java instance field directly, looked up by name and JNI type I (int). No
			// Java method runs, so no getter logic or subclass override takes part, and each read
			// crosses JNI.
			get {
				const string __id = "cameraTextureId.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			// Writes the Java field directly. No Java setter code runs when the value changes.
			set {
				const string __id = "cameraTextureId.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='getArFrame' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.AR.Core.Frame? ArFrame {
			[Register ("getArFrame", "()Lcom/google/ar/core/Frame;", "GetGetArFrameHandler")]
			get {
				const string __id = "getArFrame.()Lcom/google/ar/core/Frame;";
				try {
					// Calls getArFrame virtually on the Java object. A managed override of ArFrame
					// is reached only through the n_ callback, not through this call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it. If the Java Frame already has a managed peer, that peer is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Frame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='hasTrackedAugmentedFaces' and count(parameter)=0]"
		public virtual unsafe bool HasTrackedAugmentedFaces {
			[Register ("hasTrackedAugmentedFaces", "()Z", "GetHasTrackedAugmentedFacesHandler")]
			get {
				const string __id = "hasTrackedAugmentedFaces.()Z";
				try {
					// The Java boolean comes back as a plain bool, so there is no reference to
					// wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='hasTrackedAugmentedImage' and count(parameter)=0]"
		public virtual unsafe bool HasTrackedAugmentedImage {
			[Register ("hasTrackedAugmentedImage", "()Z", "GetHasTrackedAugmentedImageHandler")]
			get {
				const string __id = "hasTrackedAugmentedImage.()Z";
				try {
					// Same call shape as the other boolean queries: no arguments, so null is
					// passed for the argument buffer.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='hasTrackedPlane' and count(parameter)=0]"
		public virtual unsafe bool HasTrackedPlane {
			[Register ("hasTrackedPlane", "()Z", "GetHasTrackedPlaneHandler")]
			get {
				const string __id = "hasTrackedPlane.()Z";
				try {
					// Asks the Java view whether a plane has been tracked; each read is a new JNI
					// call and nothing is cached here.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='isTrackingAugmentedFaces' and count(parameter)=0]"
		public virtual unsafe bool IsTrackingAugmentedFaces {
			[Register ("isTrackingAugmentedFaces", "()Z", "GetIsTrackingAugmentedFacesHandler")]
			get {
				const string __id = "isTrackingAugmentedFaces.()Z";
				try {
					// Each read calls isTrackingAugmentedFaces on Java again, so the value
					// reflects the Java state at that moment.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='isTrackingAugmentedImage' and count(parameter)=0]"
		public virtual unsafe bool IsTrackingAugmentedImage {
			[Register ("isTrackingAugmentedImage", "()Z", "GetIsTrackingAugmentedImageHandler")]
			get {
				const string __id = "isTrackingAugmentedImage.()Z";
				try {
					// No arguments and no references to clean up, so the finally block has nothing
					// to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='isTrackingPlane' and count(parameter)=0]"
		public virtual unsafe bool IsTrackingPlane {
			[Register ("isTrackingPlane", "()Z", "GetIsTrackingPlaneHandler")]
			get {
				const string __id = "isTrackingPlane.()Z";
				try {
					// The result is whatever the Java view reports at the time of the call;
					// managed code keeps no copy.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.AR.Core.Session? Session {
			[Register ("getSession", "()Lcom/google/ar/core/Session;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/google/ar/core/Session;";
				try {
					// The Java session is wrapped with TransferLocalRef; if it already has a
					// managed peer, that same object is returned.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSession", "(Lcom/google/ar/core/Session;)V", "GetSetSession_Lcom_google_ar_core_Session_Handler")]
			set {
				const string __id = "setSession.(Lcom/google/ar/core/Session;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches the Java setSession as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the session wrapper alive until setSession returns, since Java got
					// only its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSessionConfig;
#pragma warning disable 0169
		static Delegate GetGetSessionConfigHandler ()
		{
			if (cb_getSessionConfig is null)
				cb_getSessionConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionConfig);
			return cb_getSessionConfig;
		}

		/// <summary>
		/// Java-side entry for getSessionConfig on a managed subclass. The Config is handed back as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetSessionConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='getSessionConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.AR.Core.Config? SessionConfig {
			[Register ("getSessionConfig", "()Lcom/google/ar/core/Config;", "GetGetSessionConfigHandler")]
			get {
				const string __id = "getSessionConfig.()Lcom/google/ar/core/Config;";
				try {
					// Each read calls getSessionConfig on Java again; the Config wrapper returned
					// may be a peer that already exists.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_destroySession;
#pragma warning disable 0169
		static Delegate GetDestroySessionHandler ()
		{
			if (cb_destroySession is null)
				cb_destroySession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroySession);
			return cb_destroySession;
		}

		static void n_DestroySession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so a managed override of DestroySession runs when
			// Java calls destroySession.
			__this.DestroySession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='destroySession' and count(parameter)=0]"
		[Register ("destroySession", "()V", "GetDestroySessionHandler")]
		public virtual unsafe void DestroySession ()
		{
			const string __id = "destroySession.()V";
			try {
				// destroySession takes no arguments, so the argument buffer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_pauseAsync_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		static Delegate GetPauseAsync_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_pauseAsync_Ljava_util_concurrent_Executor_ is null)
				cb_pauseAsync_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PauseAsync_Ljava_util_concurrent_Executor_);
			return cb_pauseAsync_Ljava_util_concurrent_Executor_;
		}

		/// <summary>
		/// Both the executor and the future cross the boundary: the executor is wrapped without
		/// ownership, and the future returned by the override becomes a local reference for Java.
		/// </summary>
		static IntPtr n_PauseAsync_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PauseAsync (executor));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='pauseAsync' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("pauseAsync", "(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/CompletableFuture;", "GetPauseAsync_Ljava_util_concurrent_Executor_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.CompletableFuture? PauseAsync (global::Java.Util.Concurrent.IExecutor? executor)
		{
			// JNI signature: one Executor argument, returns a CompletableFuture.
			const string __id = "pauseAsync.(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/CompletableFuture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null executor is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned future is wrapped with TransferLocalRef; managed code sees it as a
				// Java CompletableFuture, not a .NET Task.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the executor wrapper reachable until pauseAsync has returned.
				GC.KeepAlive (executor);
			}
		}

		static Delegate? cb_pauseSession;
#pragma warning disable 0169
		static Delegate GetPauseSessionHandler ()
		{
			if (cb_pauseSession is null)
				cb_pauseSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseSession);
			return cb_pauseSession;
		}

		static void n_PauseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to pauseSession on a managed subclass reach the protected override
			// through this callback.
			__this.PauseSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='pauseSession' and count(parameter)=0]"
		[Register ("pauseSession", "()V", "GetPauseSessionHandler")]
		protected virtual unsafe void PauseSession ()
		{
			// Protected: managed code outside subclasses cannot call it. It is still invoked
			// virtually on the Java object.
			const string __id = "pauseSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_resumeAsync_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		static Delegate GetResumeAsync_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_resumeAsync_Ljava_util_concurrent_Executor_ is null)
				cb_resumeAsync_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResumeAsync_Ljava_util_concurrent_Executor_);
			return cb_resumeAsync_Ljava_util_concurrent_Executor_;
		}

		static IntPtr n_ResumeAsync_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			// Mirrors the pause path: the override's future goes back to Java as a local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResumeAsync (executor));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='resumeAsync' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("resumeAsync", "(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/CompletableFuture;", "GetResumeAsync_Ljava_util_concurrent_Executor_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.CompletableFuture? ResumeAsync (global::Java.Util.Concurrent.IExecutor? executor)
		{
			const string __id = "resumeAsync.(Ljava/util/concurrent/Executor;)Ljava/util/concurrent/CompletableFuture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				// Calls resumeAsync virtually with the executor handle and wraps the returned
				// future.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (executor);
			}
		}

		static Delegate? cb_resumeSession;
#pragma warning disable 0169
		static Delegate GetResumeSessionHandler ()
		{
			if (cb_resumeSession is null)
				cb_resumeSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeSession);
			return cb_resumeSession;
		}

		static void n_ResumeSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java calls to resumeSession reach a managed override of ResumeSession.
			__this.ResumeSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='resumeSession' and count(parameter)=0]"
		[Register ("resumeSession", "()V", "GetResumeSessionHandler")]
		protected virtual unsafe void ResumeSession ()
		{
			const string __id = "resumeSession.()V";
			try {
				// Same pattern as PauseSession: no arguments, a virtual void call on the Java
				// object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_setCameraStreamRenderPriority_I;
#pragma warning disable 0169
		static Delegate GetSetCameraStreamRenderPriority_IHandler ()
		{
			if (cb_setCameraStreamRenderPriority_I is null)
				cb_setCameraStreamRenderPriority_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCameraStreamRenderPriority_I);
			return cb_setCameraStreamRenderPriority_I;
		}

		/// <summary>
		/// The priority arrives as a plain JNI int (PPI_V: env, this and an int in, void out) and
		/// is passed on unchanged.
		/// </summary>
		static void n_SetCameraStreamRenderPriority_I (IntPtr jnienv, IntPtr native__this, int priority)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraStreamRenderPriority (priority);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/method[@name='setCameraStreamRenderPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraStreamRenderPriority", "(I)V", "GetSetCameraStreamRenderPriority_IHandler")]
		public virtual unsafe void SetCameraStreamRenderPriority (int priority)
		{
			const string __id = "setCameraStreamRenderPriority.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int is sent by value, so there is no handle to keep alive after the call.
				__args [0] = new JniArgumentValue (priority);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_Handler ()
		{
			if (cb_setOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_ is null)
				cb_setOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_);
			return cb_setOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_;
		}

		static void n_SetOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes its own listener object, GetObject wraps it with the invoker type
			// that the listener interface's Register attribute names.
			global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSessionConfigChangeListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the single Java-side listener. The SessionConfigChange event installs its
		/// implementor through this same method, so a direct call replaces whatever the event
		/// installed, and handlers added through the event afterwards may attach to the replaced
		/// implementor while it is still alive.
		/// </summary>
		[Register ("setOnSessionConfigChangeListener", "(Lcom/google/ar/sceneform/ArSceneView$OnSessionConfigChangeListener;)V", "GetSetOnSessionConfigChangeListener_Lcom_google_ar_sceneform_ArSceneView_OnSessionConfigChangeListener_Handler")]
		public virtual unsafe void SetOnSessionConfigChangeListener (global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener? listener)
		{
			const string __id = "setOnSessionConfigChangeListener.(Lcom/google/ar/sceneform/ArSceneView$OnSessionConfigChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the Java listener; the event's remove accessor relies on
				// this.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/field[@name='_estimatedEnvironmentLights']"
		[Register ("_estimatedEnvironmentLights")]
		public global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? EstimatedEnvironmentLights {
			get {
				const string __id = "_estimatedEnvironmentLights.Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;";
				try {
				// Reads the Java field as an object reference and wraps it, taking over the local
				// reference that GetObjectValue returned.
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "_estimatedEnvironmentLights.Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;";
				// A fresh local reference is made for the value so it can be written into the Java
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference to the object, so the temporary local
					// reference is deleted; otherwise each assignment would use up a slot in the
					// limited local reference table until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='ArSceneView']/field[@name='_lightEstimationConfig']"
		[Register ("_lightEstimationConfig")]
		public global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig? LightEstimationConfig {
			get {
				const string __id = "_lightEstimationConfig.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;";
				try {
				// Same pattern as EstimatedEnvironmentLights: a direct field read, with no Java
				// getter involved.
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "_lightEstimationConfig.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writing the field directly skips any Java setter; the local reference is
					// released in finally even if SetValue throws.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The handler named in this attribute is declared further down; order inside the class
		/// does not matter for registration.
		/// </summary>
		[global::Android.Runtime.Register ("setSessionConfig", "(Lcom/google/ar/core/Config;Z)V", "GetSetSessionConfig_Lcom_google_ar_core_Config_ZHandler")]
		public virtual unsafe void SetSessionConfig (global::Com.Google.AR.Core.Config? config, bool configureSession)
		{
			const string __id = "setSessionConfig.(Lcom/google/ar/core/Config;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The bool is sent as a JNI boolean next to the config handle.
				__args [1] = new JniArgumentValue (configureSession);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only config needs keeping alive; the bool is a value.
				GC.KeepAlive (config);
			}
		}

		static Delegate? cb_setSessionConfig_Lcom_google_ar_core_Config_Z;
#pragma warning disable 0169
		static Delegate GetSetSessionConfig_Lcom_google_ar_core_Config_ZHandler ()
		{
			if (cb_setSessionConfig_Lcom_google_ar_core_Config_Z is null)
				cb_setSessionConfig_Lcom_google_ar_core_Config_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSessionConfig_Lcom_google_ar_core_Config_Z);
			return cb_setSessionConfig_Lcom_google_ar_core_Config_Z;
		}

		/// <summary>
		/// PPLZ_V: env, this, a Config reference and a boolean in, void out.
		/// </summary>
		static void n_SetSessionConfig_Lcom_google_ar_core_Config_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_config, bool configureSession)
		{
			global::Com.Google.AR.Sceneform.ArSceneView __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Config? config = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionConfig (config, configureSession);
		}
#pragma warning restore 0169

		public event EventHandler<global::Com.Google.AR.Sceneform.ArSceneView.SessionConfigChangeEventArgs> SessionConfigChange {
			// EventHelper reuses the implementor in the weak reference if it is still alive and
			// adds the handler to it. Otherwise it creates one with the factory, installs it with
			// SetOnSessionConfigChangeListener and stores a weak reference to it. Example: adding
			// h1 then h2 makes one implementor and one Java listener holding both handlers.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener, global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListenerImplementor> (
						ref weak_implementor_SetOnSessionConfigChangeListener,
						__CreateIOnSessionConfigChangeListenerImplementor,
						SetOnSessionConfigChangeListener,
						(__h) => __h.Handler += value);
			}
			// Removes the handler. When __IsEmpty reports no handlers left, the Java listener is
			// set to null. Example: with h1 and h2 added, removing h1 keeps the listener; removing
			// h2 then clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener, global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListenerImplementor>(
						ref weak_implementor_SetOnSessionConfigChangeListener,

						global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListenerImplementor.__IsEmpty,
						(__v) => SetOnSessionConfigChangeListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender that the implementor later hands to event handlers.
		/// </summary>
		private global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListenerImplementor __CreateIOnSessionConfigChangeListenerImplementor ()
		{
			return new global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListenerImplementor (this);
		}

		/// <summary>
		/// Weak, so this view does not keep the implementor alive by itself; the implementor is
		/// reused only while it can still be reached.
		/// </summary>
		System.WeakReference? weak_implementor_SetOnSessionConfigChangeListener;

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, so
		/// managed code can call it as IOnSessionConfigChangeListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ArSceneView$OnSessionConfigChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSessionConfigChangeListenerInvoker : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ArSceneView$OnSessionConfigChangeListener", typeof (IOnSessionConfigChangeListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, used to look up method
			/// IDs. This invoker owns it and frees it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself; Validate uses it for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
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
				// Reports the object's concrete class rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the inherited GetObject so callers get the listener interface type back.
			/// </summary>
			public static new global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class, and no wrapper is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ArSceneView.OnSessionConfigChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once. Zeroing it means a second Dispose does
				// not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnSessionConfigChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which stops being valid when the
				// current JNI call returns. It is promoted to a global reference so later calls
				// can use it, and then the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The interface method's Register attribute names this invoker's handler; Java uses it
			/// to reach managed classes that implement the listener.
			/// </summary>
			static Delegate? cb_onSessionConfigChange_Lcom_google_ar_core_Config_;
#pragma warning disable 0169
			static Delegate GetOnSessionConfigChange_Lcom_google_ar_core_Config_Handler ()
			{
				if (cb_onSessionConfigChange_Lcom_google_ar_core_Config_ is null)
					cb_onSessionConfigChange_Lcom_google_ar_core_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionConfigChange_Lcom_google_ar_core_Config_);
				return cb_onSessionConfigChange_Lcom_google_ar_core_Config_;
			}

			/// <summary>
			/// Finds the managed listener behind native__this and calls it with the Config wrapped
			/// without ownership.
			/// </summary>
			static void n_OnSessionConfigChange_Lcom_google_ar_core_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.AR.Core.Config? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionConfigChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, because it is looked up on this instance's class_ref;
			/// it is filled on the first call.
			/// </summary>
			IntPtr id_onSessionConfigChange_Lcom_google_ar_core_Config_;
			public unsafe void OnSessionConfigChange (global::Com.Google.AR.Core.Config? p0)
			{
				if (id_onSessionConfigChange_Lcom_google_ar_core_Config_ == IntPtr.Zero)
					id_onSessionConfigChange_Lcom_google_ar_core_Config_ = JNIEnv.GetMethodID (class_ref, "onSessionConfigChange", "(Lcom/google/ar/core/Config;)V");
				JValue* __args = stackalloc JValue [1];
				// The Config becomes a JValue holding its handle; a null Config becomes a null
				// argument.
				__args [0] = new JValue (p0);
				// Non-static virtual call on the wrapped Java object, so the Java implementation
				// decides what happens.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionConfigChange_Lcom_google_ar_core_Config_, __args);
			}
		}

		/// <summary>
		/// Carries the Config that Java passed to onSessionConfigChange; P0 keeps the Java
		/// parameter name.
		/// </summary>
		public class SessionConfigChangeEventArgs : global::System.EventArgs {
			global::Com.Google.AR.Core.Config? p0;

			public SessionConfigChangeEventArgs (global::Com.Google.AR.Core.Config? p0)
			{
				this.p0 = p0;
			}

			public global::Com.Google.AR.Core.Config? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener whose matching Java class is registered under this name; the Java side
		/// forwards onSessionConfigChange calls into OnSessionConfigChange below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ArSceneView_OnSessionConfigChangeListenerImplementor")]
		internal sealed class IOnSessionConfigChangeListenerImplementor : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.ArSceneView.IOnSessionConfigChangeListener {

			/// <summary>
			/// The view that created this implementor; handlers get it as the event sender.
			/// </summary>
			object? sender;

			/// <summary>
			/// Multicast handler list; the event accessors' lambdas add to it and remove from it
			/// through EventHelper.
			/// </summary>
			public EventHandler<global::Com.Google.AR.Sceneform.ArSceneView.SessionConfigChangeEventArgs>? Handler;

			public IOnSessionConfigChangeListenerImplementor (object sender) : base (
				System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When the Java object already exists, the constructor returns early and sender is
				// not set, so events from such an instance report a null sender.
				if (Handle != IntPtr.Zero)
					return;

				// Signature of the Java no-argument constructor.
				const string __id = "()V";

				// Uses the inherited JniPeerMembers, which resolves to this implementor type's own
				// Java class.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			public void OnSessionConfigChange (global::Com.Google.AR.Core.Config? p0)
			{
				// Copying Handler to a local first means a handler removed between the null check
				// and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.AR.Sceneform.ArSceneView.SessionConfigChangeEventArgs (p0));
			}

			/// <summary>
			/// The event's remove accessor calls this to decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnSessionConfigChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
