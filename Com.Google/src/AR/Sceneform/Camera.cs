/*
 * Binds the Sceneform Camera node to managed code. Each Java getter and setter for the far clip
 * plane, near clip plane and vertical field of view becomes one C# property, and updateTrackedPose
 * becomes a method taking an ARCore camera. Managed calls go out through the shared JniPeerMembers
 * table by name and JNI signature. Calls from Java into a managed subclass come back through the
 * registered connector methods, which build a cached delegate around a static n_ method. That
 * method recovers the managed wrapper from the raw handle and invokes the virtual member, so an
 * override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Camera']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/Camera", DoNotGenerateAcw=true)]
	public partial class Camera : global::Com.Google.AR.Sceneform.Node {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/Camera", typeof (Camera));

		/// <summary>
		/// Hides the inherited class_ref, so code in this type gets the Camera class handle rather
		/// than the base wrapper's.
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
			// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java
			// class and managed type this wrapper binds, so calls can tell a plain Camera from a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back an existing Camera object. It wraps that reference instead of
		/// creating a new Java instance.
		/// </summary>
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the connector delegate. It stays null until GetGetFarClipPlaneHandler first
		/// runs and is then reused for every registration.
		/// </summary>
		static Delegate? cb_getFarClipPlane;
		/// <summary>
		/// Named in the Register attribute on the FarClipPlane getter. It creates the delegate
		/// around n_GetFarClipPlane on first use and returns that same delegate afterwards.
		/// JNINativeWrapper.CreateDelegate wraps it for calls arriving across the JNI boundary.
		/// </summary>
		static Delegate GetGetFarClipPlaneHandler ()
		{
			if ((cb_getFarClipPlane is null))
				cb_getFarClipPlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFarClipPlane);
			return cb_getFarClipPlane;
		}

		static float n_GetFarClipPlane (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the handle belongs to the Java caller, so looking up
			// the wrapper must not take over or release it.
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FarClipPlane;
		}

		static Delegate? cb_setFarClipPlane_F;
		static Delegate GetSetFarClipPlane_FHandler ()
		{
			if ((cb_setFarClipPlane_F is null))
				cb_setFarClipPlane_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFarClipPlane_F);
			return cb_setFarClipPlane_F;
		}

		static void n_SetFarClipPlane_F (IntPtr jnienv, IntPtr native__this, float farPlane)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FarClipPlane = farPlane;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Camera']/method[@name='getFarClipPlane' and count(parameter)=0]"
		public virtual unsafe float FarClipPlane {
			[Register ("getFarClipPlane", "()F", "GetGetFarClipPlaneHandler")]
			get {
				try {
					// The lookup key is the Java name, a dot, and the JNI signature: here no
					// arguments and a float (F) result. InvokeVirtual dispatches through Java, so
					// a Java override of getFarClipPlane is honored.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getFarClipPlane.()F", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFarClipPlane", "(F)V", "GetSetFarClipPlane_FHandler")]
			set {
				try {
					// One argument slot is reserved on the stack per Java parameter and filled in
					// signature order. (F)V takes one float and returns nothing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFarClipPlane.(F)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getNearClipPlane;
		static Delegate GetGetNearClipPlaneHandler ()
		{
			if ((cb_getNearClipPlane is null))
				cb_getNearClipPlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetNearClipPlane);
			return cb_getNearClipPlane;
		}

		static float n_GetNearClipPlane (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NearClipPlane;
		}

		static Delegate? cb_setNearClipPlane_F;
		static Delegate GetSetNearClipPlane_FHandler ()
		{
			// Uses the same lazy, cached connector pattern as the far-plane handlers, here for
			// setNearClipPlane.
			if ((cb_setNearClipPlane_F is null))
				cb_setNearClipPlane_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetNearClipPlane_F);
			return cb_setNearClipPlane_F;
		}

		static void n_SetNearClipPlane_F (IntPtr jnienv, IntPtr native__this, float nearPlane)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NearClipPlane = nearPlane;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Camera']/method[@name='getNearClipPlane' and count(parameter)=0]"
		public virtual unsafe float NearClipPlane {
			[Register ("getNearClipPlane", "()F", "GetGetNearClipPlaneHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getNearClipPlane.()F", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setNearClipPlane", "(F)V", "GetSetNearClipPlane_FHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The value is passed through unchanged. No range check is made here, and any
					// rule on the value comes from the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNearClipPlane.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stays null until GetGetVerticalFovDegreesHandler first builds the delegate, and then
		/// holds it for reuse.
		/// </summary>
		static Delegate? cb_getVerticalFovDegrees;
		static Delegate GetGetVerticalFovDegreesHandler ()
		{
			if ((cb_getVerticalFovDegrees is null))
				cb_getVerticalFovDegrees = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVerticalFovDegrees);
			return cb_getVerticalFovDegrees;
		}

		static float n_GetVerticalFovDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerticalFovDegrees;
		}

		static Delegate? cb_setVerticalFovDegrees_F;
		static Delegate GetSetVerticalFovDegrees_FHandler ()
		{
			if ((cb_setVerticalFovDegrees_F is null))
				cb_setVerticalFovDegrees_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetVerticalFovDegrees_F);
			return cb_setVerticalFovDegrees_F;
		}

		static void n_SetVerticalFovDegrees_F (IntPtr jnienv, IntPtr native__this, float verticalFov)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerticalFovDegrees = verticalFov;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Camera']/method[@name='getVerticalFovDegrees' and count(parameter)=0]"
		public virtual unsafe float VerticalFovDegrees {
			[Register ("getVerticalFovDegrees", "()F", "GetGetVerticalFovDegreesHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getVerticalFovDegrees.()F", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVerticalFovDegrees", "(F)V", "GetSetVerticalFovDegrees_FHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// As with the clip planes, the float travels to Java as-is through one stack
					// argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVerticalFovDegrees.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the updateTrackedPose connector, filled by the handler below on first
		/// use.
		/// </summary>
		static Delegate? cb_updateTrackedPose_Lcom_google_ar_core_Camera_;
		static Delegate GetUpdateTrackedPose_Lcom_google_ar_core_Camera_Handler ()
		{
			if ((cb_updateTrackedPose_Lcom_google_ar_core_Camera_ is null))
				cb_updateTrackedPose_Lcom_google_ar_core_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTrackedPose_Lcom_google_ar_core_Camera_);
			return cb_updateTrackedPose_Lcom_google_ar_core_Camera_;
		}

		static void n_UpdateTrackedPose_Lcom_google_ar_core_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_camera)
		{
			global::Com.Google.AR.Sceneform.Camera? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ARCore camera argument is also only borrowed from Java, so it is wrapped with
			// DoNotTransfer before the virtual UpdateTrackedPose is called.
			global::Com.Google.AR.Core.Camera? camera = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Camera> (native_camera, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTrackedPose (camera);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Camera']/method[@name='updateTrackedPose' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Camera']]"
		[Register ("updateTrackedPose", "(Lcom/google/ar/core/Camera;)V", "GetUpdateTrackedPose_Lcom_google_ar_core_Camera_Handler")]
		public virtual unsafe void UpdateTrackedPose (global::Com.Google.AR.Core.Camera camera)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null camera is sent to Java as a zero handle, which Java sees as null. No null
				// check is made here.
				__args [0] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateTrackedPose.(Lcom/google/ar/core/Camera;)V", this, __args);
			} finally {
				// Keeps the managed camera wrapper reachable until the JNI call returns. Only its
				// raw handle is in the argument slot, and collecting the wrapper could release
				// that handle mid-call.
				global::System.GC.KeepAlive (camera);
			}
		}

	}
}
