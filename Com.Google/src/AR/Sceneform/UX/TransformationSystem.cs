/*
 * Exposes a Java TransformationSystem object to managed code through JNI. Each property read,
 * property write and method call is forwarded to the Java member of the same name, and object
 * references are converted in both directions. Outgoing calls go through the shared _members
 * table, which resolves Java methods from name-and-signature strings; the local references they
 * return are adopted by GetObject and wrapped. Going the other way, each Register attribute names
 * a handler factory that builds and caches a delegate to a static n_ callback. That lets a Java
 * call on an instance of a managed subclass reach the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX
{
	/// <java-name>
	/// com/google/ar/sceneform/ux/TransformationSystem
	/// </java-name>
	[global::Android.Runtime.Register("com/google/ar/sceneform/ux/TransformationSystem", DoNotGenerateAcw=true)]
	public class TransformationSystem : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref so code in this assembly gets the JNI handle of the Java
		/// TransformationSystem class itself, read from the shared peer table instead of being
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per Java class, shared by every instance: it ties the JNI class name to this
		/// managed type and resolves the member strings passed to it below. The strings are checked
		/// against the Java class only when each call runs, so a mismatch surfaces at run time, not
		/// at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/TransformationSystem", typeof (TransformationSystem));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the base class so inherited Java.Lang.Object members
			// resolve against this Java class rather than the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this binding stands for, so it can tell instances of this exact type from instances
			// of managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TransformationSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Construction happens in two steps. StartCreateInstance creates the Java object for
		/// GetType(), which may be a managed subclass, and SetHandle adopts the local reference it
		/// returns. FinishCreateInstance then completes construction with the same argument array.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/util/DisplayMetrics;Lcom/google/ar/sceneform/ux/SelectionVisualizer;)V", "")]
		public unsafe TransformationSystem (global::Android.Util.DisplayMetrics? displayMetrics, global::Com.Google.AR.Sceneform.UX.ISelectionVisualizer? selectionVisualizer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the object was already bound to a Java
			// instance while the base constructor ran, so creating a second Java object is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((displayMetrics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayMetrics).Handle);
				// ISelectionVisualizer is an interface, so its Handle is reached by casting to
				// Java.Lang.Object; an implementation that does not derive from that class throws
				// InvalidCastException here. A null argument reaches Java as null.
				__args [1] = new JniArgumentValue ((selectionVisualizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionVisualizer).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/util/DisplayMetrics;Lcom/google/ar/sceneform/ux/SelectionVisualizer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/util/DisplayMetrics;Lcom/google/ar/sceneform/ux/SelectionVisualizer;)V", this, __args);
			} finally {
				// KeepAlive holds both wrappers until the Java constructor returns, so the
				// collector cannot finalize them and release the references whose raw handles were
				// copied into __args.
				global::System.GC.KeepAlive (displayMetrics);
				global::System.GC.KeepAlive (selectionVisualizer);
			}
		}

		/// <summary>
		/// Holds the delegate Java is bound to for getDragRecognizer; it is filled on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_getDragRecognizer;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method through the name given in the Register attribute on
		/// DragRecognizer when it needs the native callback. It wraps n_GetDragRecognizer in a
		/// marshalling delegate that matches the JNI signature.
		/// </summary>
		static Delegate GetGetDragRecognizerHandler ()
		{
			if (cb_getDragRecognizer == null)
				cb_getDragRecognizer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDragRecognizer);
			return cb_getDragRecognizer;
		}

		/// <summary>
		/// Entry point when Java calls getDragRecognizer on an object backed by managed code. It
		/// finds the existing wrapper for native__this without taking over that reference and reads
		/// the property, which may be a managed override. The result goes back as a new local
		/// reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDragRecognizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DragRecognizer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes a virtual Java call, so an override in a Java subclass runs. GetObject adopts the
		/// returned local reference and yields its managed wrapper, or null when Java returned
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.DragGestureRecognizer? DragRecognizer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getDragRecognizer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDragRecognizer", "()Lcom/google/ar/sceneform/ux/DragGestureRecognizer;", "GetGetDragRecognizerHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDragRecognizer.()Lcom/google/ar/sceneform/ux/DragGestureRecognizer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.DragGestureRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getGesturePointersUtility, filled lazily by the factory below.
		/// </summary>
		static Delegate? cb_getGesturePointersUtility;
#pragma warning disable 0169
		static Delegate GetGetGesturePointersUtilityHandler ()
		{
			if (cb_getGesturePointersUtility == null)
				cb_getGesturePointersUtility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGesturePointersUtility);
			return cb_getGesturePointersUtility;
		}

		/// <summary>
		/// Lets Java read GesturePointersUtility from a managed subclass; the receiver reference
		/// stays owned by Java.
		/// </summary>
		static IntPtr n_GetGesturePointersUtility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GesturePointersUtility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read makes a fresh JNI call rather than caching the wrapper, so it always reflects
		/// what the Java getter returns now.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.GesturePointersUtility? GesturePointersUtility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getGesturePointersUtility' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGesturePointersUtility", "()Lcom/google/ar/sceneform/ux/GesturePointersUtility;", "GetGetGesturePointersUtilityHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGesturePointersUtility.()Lcom/google/ar/sceneform/ux/GesturePointersUtility;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.GesturePointersUtility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getPinchRecognizer, created on first use.
		/// </summary>
		static Delegate? cb_getPinchRecognizer;
#pragma warning disable 0169
		static Delegate GetGetPinchRecognizerHandler ()
		{
			if (cb_getPinchRecognizer == null)
				cb_getPinchRecognizer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPinchRecognizer);
			return cb_getPinchRecognizer;
		}

		/// <summary>
		/// Java-to-managed path for getPinchRecognizer, returning a new local reference for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetPinchRecognizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PinchRecognizer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the pinch recognizer the Java object reports, wrapped for managed use; null when
		/// Java returns null.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.PinchGestureRecognizer? PinchRecognizer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getPinchRecognizer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPinchRecognizer", "()Lcom/google/ar/sceneform/ux/PinchGestureRecognizer;", "GetGetPinchRecognizerHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPinchRecognizer.()Lcom/google/ar/sceneform/ux/PinchGestureRecognizer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.PinchGestureRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSelectedNode, created on first use.
		/// </summary>
		static Delegate? cb_getSelectedNode;
#pragma warning disable 0169
		static Delegate GetGetSelectedNodeHandler ()
		{
			if (cb_getSelectedNode == null)
				cb_getSelectedNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedNode);
			return cb_getSelectedNode;
		}

		/// <summary>
		/// Lets Java read SelectedNode from a managed subclass, so an overriding property is what
		/// Java sees.
		/// </summary>
		static IntPtr n_GetSelectedNode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectedNode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java object's current getSelectedNode result as a BaseTransformableNode
		/// wrapper, or null when Java returns null.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.BaseTransformableNode? SelectedNode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getSelectedNode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedNode", "()Lcom/google/ar/sceneform/ux/BaseTransformableNode;", "GetGetSelectedNodeHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedNode.()Lcom/google/ar/sceneform/ux/BaseTransformableNode;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for the getter side of SelectionVisualizer.
		/// </summary>
		static Delegate? cb_getSelectionVisualizer;
#pragma warning disable 0169
		static Delegate GetGetSelectionVisualizerHandler ()
		{
			if (cb_getSelectionVisualizer == null)
				cb_getSelectionVisualizer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectionVisualizer);
			return cb_getSelectionVisualizer;
		}

		/// <summary>
		/// Java-to-managed path for getSelectionVisualizer; the interface-typed result is converted
		/// to a local reference for Java.
		/// </summary>
		static IntPtr n_GetSelectionVisualizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectionVisualizer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the setter side; getter and setter each have their own entry, because
		/// Java sees them as two methods.
		/// </summary>
		static Delegate? cb_setSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_;
#pragma warning disable 0169
		static Delegate GetSetSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_Handler ()
		{
			if (cb_setSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_ == null)
				cb_setSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_);
			return cb_setSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_;
		}

		/// <summary>
		/// Java-to-managed path for setSelectionVisualizer. Both the receiver and the argument
		/// references stay owned by Java, and a null argument is assigned to the property as null.
		/// </summary>
		static void n_SetSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionVisualizer)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectionVisualizer = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ISelectionVisualizer> (native_selectionVisualizer, JniHandleOwnership.DoNotTransfer);
			__this.SelectionVisualizer = selectionVisualizer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to separate Java methods, each registered with its own handler
		/// factory.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.ISelectionVisualizer? SelectionVisualizer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getSelectionVisualizer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectionVisualizer", "()Lcom/google/ar/sceneform/ux/SelectionVisualizer;", "GetGetSelectionVisualizerHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectionVisualizer.()Lcom/google/ar/sceneform/ux/SelectionVisualizer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ISelectionVisualizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='setSelectionVisualizer' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.SelectionVisualizer']]"
			[global::Android.Runtime.Register ("setSelectionVisualizer", "(Lcom/google/ar/sceneform/ux/SelectionVisualizer;)V", "GetSetSelectionVisualizer_Lcom_google_ar_sceneform_ux_SelectionVisualizer_Handler")]
			set {
				// The same cast rule as in the constructor applies: the visualizer must be a
				// Java.Lang.Object. Null is passed as a Java null, and KeepAlive holds value until
				// the Java setter returns.
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectionVisualizer.(Lcom/google/ar/sceneform/ux/SelectionVisualizer;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTwistRecognizer, created on first use.
		/// </summary>
		static Delegate? cb_getTwistRecognizer;
#pragma warning disable 0169
		static Delegate GetGetTwistRecognizerHandler ()
		{
			if (cb_getTwistRecognizer == null)
				cb_getTwistRecognizer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTwistRecognizer);
			return cb_getTwistRecognizer;
		}

		/// <summary>
		/// Java-to-managed path for getTwistRecognizer, reading the possibly overridden managed
		/// property.
		/// </summary>
		static IntPtr n_GetTwistRecognizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TwistRecognizer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the TwistGestureRecognizer the Java object reports, adopting the returned local
		/// reference; null when Java returns null.
		/// </summary>
		public virtual unsafe global::Com.Google.AR.Sceneform.UX.TwistGestureRecognizer? TwistRecognizer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='getTwistRecognizer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTwistRecognizer", "()Lcom/google/ar/sceneform/ux/TwistGestureRecognizer;", "GetGetTwistRecognizerHandler")]
			get {
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTwistRecognizer.()Lcom/google/ar/sceneform/ux/TwistGestureRecognizer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.TwistGestureRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for addGestureRecognizer, whose delegate takes one object argument and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_addGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_;
#pragma warning disable 0169
		static Delegate GetAddGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_Handler ()
		{
			if (cb_addGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_ == null)
				cb_addGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_);
			return cb_addGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_;
		}

		/// <summary>
		/// Java-to-managed path for addGestureRecognizer. The argument is wrapped without taking
		/// over Java's reference, then passed to the possibly overridden managed method.
		/// </summary>
		static void n_AddGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureRecognizer)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gestureRecognizer = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseGestureRecognizer> (native_gestureRecognizer, JniHandleOwnership.DoNotTransfer);
			__this.AddGestureRecognizer (gestureRecognizer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='addGestureRecognizer' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.BaseGestureRecognizer']]"
		[global::Android.Runtime.Register ("addGestureRecognizer", "(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer;)V", "GetAddGestureRecognizer_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_Handler")]
		public virtual unsafe void AddGestureRecognizer (global::Com.Google.AR.Sceneform.UX.BaseGestureRecognizer? gestureRecognizer)
		{
			// Forwards the recognizer to Java's addGestureRecognizer with a virtual call; null
			// reaches Java as null, and KeepAlive holds the wrapper until the call returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gestureRecognizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gestureRecognizer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addGestureRecognizer.(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (gestureRecognizer);
			}
		}

		/// <summary>
		/// Callback cache for selectNode, whose delegate returns a boolean to Java.
		/// </summary>
		static Delegate? cb_selectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_;
#pragma warning disable 0169
		static Delegate GetSelectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_Handler ()
		{
			if (cb_selectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_ == null)
				cb_selectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_);
			return cb_selectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_;
		}

		/// <summary>
		/// Java-to-managed path for selectNode. The managed override's bool is handed back to Java
		/// unchanged as its boolean result.
		/// </summary>
		static bool n_SelectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformationSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var node = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.BaseTransformableNode> (native_node, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectNode (node);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TransformationSystem']/method[@name='selectNode' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.BaseTransformableNode']]"
		[global::Android.Runtime.Register ("selectNode", "(Lcom/google/ar/sceneform/ux/BaseTransformableNode;)Z", "GetSelectNode_Lcom_google_ar_sceneform_ux_BaseTransformableNode_Handler")]
		public virtual unsafe bool SelectNode (global::Com.Google.AR.Sceneform.UX.BaseTransformableNode? node)
		{
			// Returns Java's boolean answer unchanged. node is passed through its own Handle
			// without a cast, null as a Java null, and kept alive until selectNode returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNode.(Lcom/google/ar/sceneform/ux/BaseTransformableNode;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (node);
			}
		}

	}
}
