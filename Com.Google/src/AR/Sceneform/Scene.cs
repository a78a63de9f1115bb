/*
 * Exposes the Java Scene class to .NET through JNI: each public member forwards to the Java method
 * with the same name and signature, turning arguments into handles and results back into managed
 * wrappers. One static _members instance resolves the Java class and caches method IDs for every
 * call. Each overridable member has a lazily created delegate and an n_ callback, which let Java
 * calls reach a managed override. The Update event shares one listener object among all handlers;
 * it is registered through AddOnUpdateListener on first subscription and raises the event with
 * UpdateEventArgs. The invoker class wraps listeners that come from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/Scene", DoNotGenerateAcw=true)]
	public partial class Scene : Com.Google.AR.Sceneform.NodeParent {
		/// <summary>
		/// Resolves the Java class and caches method IDs under name-plus-signature keys; every
		/// accessor and call in Scene goes through this one shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/Scene", typeof (Scene));

		/// <summary>
		/// Hides the base class's class_ref, so code asking for Scene's class gets this class's JNI
		/// handle rather than NodeParent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the Scene-specific members lets the base class's calls find Scene's methods,
		/// not only NodeParent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper binds, so calls made on a managed subclass can be aimed at this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over
		/// javaReference and releases it later.
		/// </summary>
		protected Scene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/constructor[@name='Scene' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.SceneView']]"
		[Register (".ctor", "(Lcom/google/ar/sceneform/SceneView;)V", "")]
		public unsafe Scene (global::Com.Google.AR.Sceneform.SceneView view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated argument slot, for the view, released when the constructor
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// StartCreateInstance allocates the Java object for the runtime type, so a managed
				// subclass gets its own Java peer. SetHandle then takes ownership of the returned
				// local reference. FinishCreateInstance runs the constructor with the same
				// signature and arguments, so the three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/sceneform/SceneView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/sceneform/SceneView;)V", this, __args);
			} finally {
				// Keeps the view's wrapper reachable until Java has finished with its handle, so
				// garbage collection cannot release that handle during the call.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Created on first request and then reused; the Register attribute on Camera names
		/// GetGetCameraHandler, which is how Java reaches a managed override of this getter.
		/// </summary>
		static Delegate? cb_getCamera;
#pragma warning disable 0169
		static Delegate GetGetCameraHandler ()
		{
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamera);
			return cb_getCamera;
		}

		/// <summary>
		/// Java passes a borrowed reference to the receiver, hence DoNotTransfer; the result goes
		/// back as a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Google.AR.Sceneform.Camera? Camera {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='getCamera' and count(parameter)=0]"
			[Register ("getCamera", "()Lcom/google/ar/sceneform/Camera;", "GetGetCameraHandler")]
			get {
				// The key joins the Java method name and its JNI signature, and _members uses it
				// to look up and cache the method ID.
				const string __id = "getCamera.()Lcom/google/ar/sceneform/Camera;";
				try {
					// Passes null because the getter takes no arguments. When the object is a
					// managed subclass, the call goes straight to this class's Java method, so an
					// override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it; a Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getCamera, for the View getter.
		/// </summary>
		static Delegate? cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Mirrors n_GetCamera: a borrowed receiver in, a new local reference to the view out.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Google.AR.Sceneform.SceneView? View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Lcom/google/ar/sceneform/SceneView;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Lcom/google/ar/sceneform/SceneView;";
				try {
					// Same dispatch and ownership rules as the Camera getter.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.SceneView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached bridge delegate, so Java calls to addOnUpdateListener run a managed override.
		/// </summary>
		static Delegate? cb_addOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_;
#pragma warning disable 0169
		static Delegate GetAddOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_Handler ()
		{
			if (cb_addOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ == null)
				cb_addOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_);
			return cb_addOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_;
		}

		static void n_AddOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onUpdateListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is also borrowed. It resolves to its managed peer, or to an
			// IOnUpdateListenerInvoker when the Java object has none.
			var onUpdateListener = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene.IOnUpdateListener> (native_onUpdateListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnUpdateListener (onUpdateListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='addOnUpdateListener' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Scene.OnUpdateListener']]"
		[Register ("addOnUpdateListener", "(Lcom/google/ar/sceneform/Scene$OnUpdateListener;)V", "GetAddOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_Handler")]
		public virtual unsafe void AddOnUpdateListener (Com.Google.AR.Sceneform.Scene.IOnUpdateListener? onUpdateListener)
		{
			const string __id = "addOnUpdateListener.(Lcom/google/ar/sceneform/Scene$OnUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its Handle, so an
				// implementation not derived from it throws InvalidCastException here; null
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((onUpdateListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onUpdateListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (onUpdateListener);
			}
		}

		/// <summary>
		/// Bridge delegate for a managed override of Destroy, created once on demand.
		/// </summary>
		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// Takes no arguments and returns nothing; a Java exception thrown by destroy
				// surfaces from this call as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Bridge delegate for onAddChild, which a managed subclass may override.
		/// </summary>
		static Delegate? cb_onAddChild_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOnAddChild_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_onAddChild_Lcom_google_ar_sceneform_Node_ == null)
				cb_onAddChild_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddChild_Lcom_google_ar_sceneform_Node_);
			return cb_onAddChild_Lcom_google_ar_sceneform_Node_;
		}

		/// <summary>
		/// Routes a Java call of onAddChild to the managed OnAddChild, so the override runs with
		/// the child wrapped as a Node.
		/// </summary>
		static void n_OnAddChild_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Node> (native_child, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAddChild (child);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='onAddChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[Register ("onAddChild", "(Lcom/google/ar/sceneform/Node;)V", "GetOnAddChild_Lcom_google_ar_sceneform_Node_Handler")]
		public virtual unsafe void OnAddChild (Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "onAddChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Node already derives from Java.Lang.Object, so its Handle is read without a
				// cast; a null child goes to Java as null.
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (child);
			}
		}

		/// <summary>
		/// Bridge delegate for onRemoveChild, built the same way as the onAddChild one.
		/// </summary>
		static Delegate? cb_onRemoveChild_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOnRemoveChild_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_onRemoveChild_Lcom_google_ar_sceneform_Node_ == null)
				cb_onRemoveChild_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoveChild_Lcom_google_ar_sceneform_Node_);
			return cb_onRemoveChild_Lcom_google_ar_sceneform_Node_;
		}

		/// <summary>
		/// Mirror of the onAddChild callback for removals.
		/// </summary>
		static void n_OnRemoveChild_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Node> (native_child, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemoveChild (child);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='onRemoveChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[Register ("onRemoveChild", "(Lcom/google/ar/sceneform/Node;)V", "GetOnRemoveChild_Lcom_google_ar_sceneform_Node_Handler")]
		public virtual unsafe void OnRemoveChild (Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "onRemoveChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : child.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (child);
			}
		}

		/// <summary>
		/// Bridge delegate for a managed override of OverlapTest.
		/// </summary>
		static Delegate? cb_overlapTest_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOverlapTest_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_overlapTest_Lcom_google_ar_sceneform_Node_ == null)
				cb_overlapTest_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OverlapTest_Lcom_google_ar_sceneform_Node_);
			return cb_overlapTest_Lcom_google_ar_sceneform_Node_;
		}

		/// <summary>
		/// A null managed result becomes a Java null, because ToLocalJniHandle returns a zero
		/// handle for null.
		/// </summary>
		static IntPtr n_OverlapTest_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var node = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Node> (native_node, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OverlapTest (node));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='overlapTest' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[Register ("overlapTest", "(Lcom/google/ar/sceneform/Node;)Lcom/google/ar/sceneform/Node;", "GetOverlapTest_Lcom_google_ar_sceneform_Node_Handler")]
		public virtual unsafe global::Com.Google.AR.Sceneform.Node? OverlapTest (global::Com.Google.AR.Sceneform.Node? node)
		{
			const string __id = "overlapTest.(Lcom/google/ar/sceneform/Node;)Lcom/google/ar/sceneform/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
				// Java's single result Node, if any, is wrapped; when Java returns null, so does
				// this method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Bridge delegate for a managed override of OverlapTestAll.
		/// </summary>
		static Delegate? cb_overlapTestAll_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOverlapTestAll_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_overlapTestAll_Lcom_google_ar_sceneform_Node_ == null)
				cb_overlapTestAll_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OverlapTestAll_Lcom_google_ar_sceneform_Node_);
			return cb_overlapTestAll_Lcom_google_ar_sceneform_Node_;
		}

		static IntPtr n_OverlapTestAll_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var node = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Node> (native_node, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list handle, so Java callers of overlapTestAll
			// receive a list.
			IntPtr __ret = JavaList<global::Com.Google.AR.Sceneform.Node>.ToLocalJniHandle (__this.OverlapTestAll (node));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='overlapTestAll' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[Register ("overlapTestAll", "(Lcom/google/ar/sceneform/Node;)Ljava/util/ArrayList;", "GetOverlapTestAll_Lcom_google_ar_sceneform_Node_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.AR.Sceneform.Node> OverlapTestAll (global::Com.Google.AR.Sceneform.Node? node)
		{
			const string __id = "overlapTestAll.(Lcom/google/ar/sceneform/Node;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned Java ArrayList as a managed IList, whose reads
				// go to that Java list through JNI.
				return JavaList<global::Com.Google.AR.Sceneform.Node>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Bridge delegate for a managed override of RemoveOnUpdateListener.
		/// </summary>
		static Delegate? cb_removeOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_Handler ()
		{
			if (cb_removeOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ == null)
				cb_removeOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_);
			return cb_removeOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_;
		}

		static void n_RemoveOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onUpdateListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the borrowed listener reference the same way as in the add callback.
			var onUpdateListener = global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Scene.IOnUpdateListener> (native_onUpdateListener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnUpdateListener (onUpdateListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/method[@name='removeOnUpdateListener' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Scene.OnUpdateListener']]"
		[Register ("removeOnUpdateListener", "(Lcom/google/ar/sceneform/Scene$OnUpdateListener;)V", "GetRemoveOnUpdateListener_Lcom_google_ar_sceneform_Scene_OnUpdateListener_Handler")]
		public virtual unsafe void RemoveOnUpdateListener (Com.Google.AR.Sceneform.Scene.IOnUpdateListener? onUpdateListener)
		{
			const string __id = "removeOnUpdateListener.(Lcom/google/ar/sceneform/Scene$OnUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast and null rules as AddOnUpdateListener; Java must get the same listener
				// object that was added.
				__args [0] = new JniArgumentValue ((onUpdateListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onUpdateListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onUpdateListener);
			}
		}

		/// <summary>
		/// Weak reference to the single implementor shared by all Update handlers; while it has a
		/// live target, new handlers join it rather than registering another Java listener.
		/// </summary>
		global::System.WeakReference? weak_implementor_AddOnUpdateListener;

		public event global::System.EventHandler<Com.Google.AR.Sceneform.Scene.UpdateEventArgs> Update {
			add {
				// If the weak reference has no live target, a new implementor is created and
				// registered via AddOnUpdateListener; value is then added to that implementor's
				// Handler chain.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener, global::Com.Google.AR.Sceneform.Scene.IOnUpdateListenerImplementor> (
						ref weak_implementor_AddOnUpdateListener,
						__CreateIOnUpdateListenerImplementor,
						AddOnUpdateListener,
						__v => __v.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler. Once __IsEmpty reports no handlers
				// left, the listener is unregistered through RemoveOnUpdateListener, so a later
				// subscription registers afresh.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener, global::Com.Google.AR.Sceneform.Scene.IOnUpdateListenerImplementor>(
						ref weak_implementor_AddOnUpdateListener,
						(__v) => global::Com.Google.AR.Sceneform.Scene.IOnUpdateListenerImplementor.__IsEmpty (__v),
						__v => RemoveOnUpdateListener (__v),
						__v => __v.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this Scene as the sender that every Update handler receives.
		/// </summary>
		global::Com.Google.AR.Sceneform.Scene.IOnUpdateListenerImplementor __CreateIOnUpdateListenerImplementor ()
		{
			return new global::Com.Google.AR.Sceneform.Scene.IOnUpdateListenerImplementor (this);
		}
		
		#region "Event implementation for Com.Google.AR.Sceneform.Scene.IOnUpdateListener"

		/// <summary>
		/// Carries the FrameTime from one onUpdate callback.
		/// </summary>
		public class UpdateEventArgs : global::System.EventArgs
		{

			public UpdateEventArgs (global::Com.Google.AR.Sceneform.FrameTime? p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// May be null if Java passed a null FrameTime.
			/// </summary>
			global::Com.Google.AR.Sceneform.FrameTime? p0;
			public global::Com.Google.AR.Sceneform.FrameTime? P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/Scene_OnUpdateListenerImplementor")]
		internal sealed partial class IOnUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener {

			/// <summary>
			/// The Scene owning the event; each handler receives it as sender.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast chain of Update handlers. It is null once the last one is removed, which
			/// is what __IsEmpty tests.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.AR.Sceneform.Scene.UpdateEventArgs>? Handler;
			/// <summary>
			/// Builds the Java side of this listener with a no-argument constructor; Java's
			/// onUpdate calls on that object then reach OnUpdate below.
			/// </summary>
			public unsafe IOnUpdateListenerImplementor (object sender)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;
				const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Raises Update for one frame, wrapping the FrameTime in new event args.
			/// </summary>
			public void OnUpdate (global::Com.Google.AR.Sceneform.FrameTime? p0)
			{
				// The field is read once into a local, so a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				global::System.EventHandler<global::Com.Google.AR.Sceneform.Scene.UpdateEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.AR.Sceneform.Scene.UpdateEventArgs (p0));
			}

			/// <summary>
			/// True when no Update handlers remain, which the event's remove accessor uses to
			/// decide whether to unregister.
			/// </summary>
			internal static bool __IsEmpty (IOnUpdateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/google/ar/sceneform/Scene$OnUpdateListener", DoNotGenerateAcw=true)]
		internal partial class IOnUpdateListenerInvoker : global::Java.Lang.Object, IOnUpdateListener {

			/// <summary>
			/// Wraps Java objects that implement OnUpdateListener but have no managed peer, calling
			/// onUpdate through plain JNI.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/Scene$OnUpdateListener", typeof (IOnUpdateListenerInvoker));

			/// <summary>
			/// Handle of the OnUpdateListener interface; Validate checks objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own runtime class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; this invoker owns it and releases it
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnUpdateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnUpdateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the listener
			/// throws InvalidCastException, naming its real class, before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.Scene.OnUpdateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class reference taken in the constructor.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroed so a second Dispose does not delete the same global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and the local is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_;
#pragma warning disable 0169
			static Delegate GetOnUpdate_Lcom_google_ar_sceneform_FrameTime_Handler ()
			{
				if (cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_ == null)
					cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdate_Lcom_google_ar_sceneform_FrameTime_);
				return cb_onUpdate_Lcom_google_ar_sceneform_FrameTime_;
			}

			/// <summary>
			/// Resolves the Java receiver to whatever managed object implements the interface, so a
			/// managed listener gets the call; the FrameTime may be null.
			/// </summary>
			static void n_OnUpdate_Lcom_google_ar_sceneform_FrameTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Scene.IOnUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.AR.Sceneform.FrameTime? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID, looked up against the object's class on first use and cached per invoker.
			/// </summary>
			IntPtr id_onUpdate_Lcom_google_ar_sceneform_FrameTime_;
			public unsafe void OnUpdate (global::Com.Google.AR.Sceneform.FrameTime? p0)
			{
				if (id_onUpdate_Lcom_google_ar_sceneform_FrameTime_ == IntPtr.Zero)
					id_onUpdate_Lcom_google_ar_sceneform_FrameTime_ = JNIEnv.GetMethodID (class_ref, "onUpdate", "(Lcom/google/ar/sceneform/FrameTime;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallVoidMethod dispatches virtually, so the Java object's own onUpdate runs; a
				// null FrameTime is passed as a Java null.
				JNIEnv.CallVoidMethod (Handle, id_onUpdate_Lcom_google_ar_sceneform_FrameTime_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/interface[@name='Scene.OnUpdateListener']"
		[Register ("com/google/ar/sceneform/Scene$OnUpdateListener", "", "Com.Google.AR.Sceneform.Scene/IOnUpdateListenerInvoker")]
		public partial interface IOnUpdateListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Scene']/interface[@name='Scene.OnUpdateListener']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.FrameTime']]"
			[global::Android.Runtime.Register ("onUpdate", "(Lcom/google/ar/sceneform/FrameTime;)V", "GetOnUpdate_Lcom_google_ar_sceneform_FrameTime_Handler:Com.Google.AR.Sceneform.Scene/IOnUpdateListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnUpdate (global::Com.Google.AR.Sceneform.FrameTime? p0);

		}

		#endregion
	}
}
