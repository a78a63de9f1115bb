#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX {
	/// <summary>
	/// <para>Abstract class that provides basic functionality for gesture recognition.</para>
	/// </summary>
	/// <java-name>
	/// com/google/ar/sceneform/ux/BaseGesture
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGesture", DoNotGenerateAcw=true)]
	
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.ar.sceneform.ux.BaseGesture<T>"})]
	public abstract class BaseGesture : global::Java.Lang.Object {
		static Delegate? cb_hasFinished;
		static Delegate? cb_hasStarted;
		static Delegate? cb_getSelf;
		static Delegate? cb_getTargetNode;
		static Delegate? cb_cancel;
		static Delegate? cb_complete;
		static Delegate? cb_inchesToPixels_F;
		static Delegate? cb_justStarted;
		static Delegate? cb_onCancel;
		static Delegate? cb_onFinish;
		static Delegate? cb_pixelsToInches_F;
		static Delegate? cb_setGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_;
		static Delegate? cb_wasCancelled;
#pragma warning disable 0169
		protected abstract global::Java.Lang.Object RawSelf { [global::Android.Runtime.Register ("getSelf", "()Lcom/google/ar/sceneform/ux/BaseGesture;", "GetGetSelfHandler")] get; }
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler")]
		protected abstract void OnCancel ();

		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler")]
		protected abstract void OnFinish ();

#pragma warning disable 0169
		[global::Android.Runtime.Register ("gesturePointersUtility")]
		protected global::Com.Google.AR.Sceneform.UX.GesturePointersUtility GesturePointersUtility {
			get {
				const string __id = "gesturePointersUtility.Lcom/google/ar/sceneform/ux/GesturePointersUtility;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.GesturePointersUtility> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "gesturePointersUtility.Lcom/google/ar/sceneform/ux/GesturePointersUtility;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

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

		protected BaseGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V", "")]
		public BaseGesture (global::Com.Google.AR.Sceneform.UX.GesturePointersUtility? gesturePointersUtility)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				unsafe {
					const string __id = "(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((gesturePointersUtility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gesturePointersUtility).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				}
			} finally {
				GC.KeepAlive (gesturePointersUtility);
			}
		}

		static Delegate GetHasFinishedHandler ()
		{
			if (cb_hasFinished == null)
				cb_hasFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFinished);
			return cb_hasFinished;
		}

		static bool n_HasFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFinished;
		}

#pragma warning disable 0169
		public virtual unsafe bool HasFinished {
			[global::Android.Runtime.Register ("hasFinished", "()Z", "GetHasFinishedHandler")]
			get {
				const string __id = "hasFinished.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetHasStartedHandler ()
		{
			if (cb_hasStarted == null)
				cb_hasStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasStarted);
			return cb_hasStarted;
		}

		static bool n_HasStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasStarted;
		}

#pragma warning disable 0169
		public virtual unsafe bool HasStarted {
			[global::Android.Runtime.Register ("hasStarted", "()Z", "GetHasStartedHandler")]
			get {
				const string __id = "hasStarted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetSelfHandler ()
		{
			if (cb_getSelf == null)
				cb_getSelf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelf);
			return cb_getSelf;
		}

		static IntPtr n_GetSelf (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.RawSelf);
		}

		static Delegate GetGetTargetNodeHandler ()
		{
			if (cb_getTargetNode == null)
				cb_getTargetNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTargetNode);
			return cb_getTargetNode;
		}

		static IntPtr n_GetTargetNode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.TargetNode);
		}

#pragma warning disable 0169
		public virtual unsafe global::Com.Google.AR.Sceneform.Node? TargetNode {
			[global::Android.Runtime.Register ("getTargetNode", "()Lcom/google/ar/sceneform/Node;", "GetGetTargetNodeHandler")]
			get {
				const string __id = "getTargetNode.()Lcom/google/ar/sceneform/Node;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		protected virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetCompleteHandler ()
		{
			if (cb_complete == null)
				cb_complete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Complete);
			return cb_complete;
		}

		static void n_Complete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Complete ();
		}

		[global::Android.Runtime.Register ("complete", "()V", "GetCompleteHandler")]
		protected virtual unsafe void Complete ()
		{
			const string __id = "complete.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetInchesToPixels_FHandler ()
		{
			if (cb_inchesToPixels_F == null)
				cb_inchesToPixels_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_InchesToPixels_F);
			return cb_inchesToPixels_F;
		}

		static float n_InchesToPixels_F (IntPtr jnienv, IntPtr native__this, float inches)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InchesToPixels (inches);
		}

		[global::Android.Runtime.Register ("inchesToPixels", "(F)F", "GetInchesToPixels_FHandler")]
		public virtual unsafe float InchesToPixels (float inches)
		{
			const string __id = "inchesToPixels.(F)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inches);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetJustStartedHandler ()
		{
			if (cb_justStarted == null)
				cb_justStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_JustStarted);
			return cb_justStarted;
		}

		static bool n_JustStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.JustStarted ();
		}

		[global::Android.Runtime.Register ("justStarted", "()Z", "GetJustStartedHandler")]
		public virtual unsafe bool JustStarted ()
		{
			const string __id = "justStarted.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancel);
			return cb_onCancel;
		}

		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancel ();
		}

		static Delegate GetOnFinishHandler ()
		{
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinish);
			return cb_onFinish;
		}

		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinish ();
		}

		static Delegate GetPixelsToInches_FHandler ()
		{
			if (cb_pixelsToInches_F == null)
				cb_pixelsToInches_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_PixelsToInches_F);
			return cb_pixelsToInches_F;
		}

		static float n_PixelsToInches_F (IntPtr jnienv, IntPtr native__this, float pixels)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PixelsToInches (pixels);
		}

		[global::Android.Runtime.Register ("pixelsToInches", "(F)F", "GetPixelsToInches_FHandler")]
		public virtual unsafe float PixelsToInches (float pixels)
		{
			const string __id = "pixelsToInches.(F)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pixels);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetSetGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_Handler ()
		{
			if (cb_setGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_ == null)
				cb_setGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_);
			return cb_setGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_;
		}

		static void n_SetGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetGestureEventListener (listener);
		}

		[global::Android.Runtime.Register ("setGestureEventListener", "(Lcom/google/ar/sceneform/ux/BaseGesture$OnGestureEventListener;)V", "GetSetGestureEventListener_Lcom_google_ar_sceneform_ux_BaseGesture_OnGestureEventListener_Handler")]
		public virtual unsafe void SetGestureEventListener (global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener? listener)
		{
			const string __id = "setGestureEventListener.(Lcom/google/ar/sceneform/ux/BaseGesture$OnGestureEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate GetWasCancelledHandler ()
		{
			if (cb_wasCancelled == null)
				cb_wasCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasCancelled);
			return cb_wasCancelled;
		}

		static bool n_WasCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.BaseGesture __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WasCancelled ();
		}

		[global::Android.Runtime.Register ("wasCancelled", "()Z", "GetWasCancelledHandler")]
		public virtual unsafe bool WasCancelled ()
		{
			const string __id = "wasCancelled.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseGesture", typeof (global::Com.Google.AR.Sceneform.UX.BaseGesture));
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGesture$OnGestureEventListener", DoNotGenerateAcw=true)]
		internal class IOnGestureEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener {
			IntPtr class_ref;
			static Delegate? cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_;
			IntPtr id_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_;
			static Delegate? cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_;
			IntPtr id_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_;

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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ux.BaseGesture.OnGestureEventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnGestureEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			static Delegate GetOnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
			{
				if (cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
					cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_);
				return cb_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_;
			}

			static void n_OnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFinished (p0);
			}

			public unsafe void OnFinished (global::Java.Lang.Object? p0)
			{
				if (id_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ == IntPtr.Zero)
					id_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNIEnv.GetMethodID (class_ref, "onFinished", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V");
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFinished_Lcom_google_ar_sceneform_ux_BaseGesture_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate GetOnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
			{
				if (cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
					cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_);
				return cb_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_;
			}

			static void n_OnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdated (p0);
			}

			public unsafe void OnUpdated (global::Java.Lang.Object? p0)
			{
				if (id_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ == IntPtr.Zero)
					id_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNIEnv.GetMethodID (class_ref, "onUpdated", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V");
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/BaseGesture$OnGestureEventListener", typeof (global::Com.Google.AR.Sceneform.UX.BaseGesture.IOnGestureEventListenerInvoker));
		}

		public class FinishedEventArgs : global::System.EventArgs {
			global::Java.Lang.Object p0;

			public FinishedEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		public class UpdatedEventArgs : global::System.EventArgs {
			global::Java.Lang.Object p0;

			public UpdatedEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ux/BaseGesture_OnGestureEventListenerImplementor")]
		internal sealed class IOnGestureEventListenerImplementor : global::Java.Lang.Object, IOnGestureEventListener {
			object sender;

			public EventHandler<FinishedEventArgs>? OnFinishedHandler;
			public EventHandler<UpdatedEventArgs>? OnUpdatedHandler;

			public unsafe IOnGestureEventListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			public void OnFinished (global::Java.Lang.Object? p0)
			{
				var __h = OnFinishedHandler;
				if (__h != null)
					__h (sender, new FinishedEventArgs (p0));
			}

			public void OnUpdated (global::Java.Lang.Object? p0)
			{
				var __h = OnUpdatedHandler;
				if (__h != null)
					__h (sender, new UpdatedEventArgs (p0));
			}

			internal static bool __IsEmpty (IOnGestureEventListenerImplementor value)
			{
				return value.OnFinishedHandler == null && value.OnUpdatedHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGesture$OnGestureEventListener", "", "Com.Google.AR.Sceneform.UX.BaseGesture/IOnGestureEventListenerInvoker")]
		
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.ar.sceneform.ux.BaseGesture<T>"})]
		public interface IOnGestureEventListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {


			[global::Android.Runtime.Register ("onFinished", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnFinished_Lcom_google_ar_sceneform_ux_BaseGesture_Handler:Com.Google.AR.Sceneform.UX.BaseGesture/IOnGestureEventListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnFinished (global::Java.Lang.Object? p0);

			[global::Android.Runtime.Register ("onUpdated", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnUpdated_Lcom_google_ar_sceneform_ux_BaseGesture_Handler:Com.Google.AR.Sceneform.UX.BaseGesture/IOnGestureEventListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnUpdated (global::Java.Lang.Object? p0);
		}
	}
}
#pragma warning restore 1591
