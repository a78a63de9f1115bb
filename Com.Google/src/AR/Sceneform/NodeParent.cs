/*
 * Exposes a Java scene-graph parent class to C# through JNI. Each bound method and the Children
 * getter packs its arguments into JniArgumentValue slots and calls the matching Java method
 * through the shared _members cache, keyed by the JNI name and signature in its __id string. Each
 * virtual member also has a static n_ callback and a lazily cached delegate, named in its Register
 * attribute, so calls made from Java can reach C# overrides. The callback turns JNI handles into
 * managed peers and then calls the virtual method. NodeParentInvoker is the concrete type that
 * wraps Java instances of this abstract class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/NodeParent", DoNotGenerateAcw=true)]
	public abstract class NodeParent : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method IDs for the Java class named here. Every call below
		/// resolves its method through this object by its __id string, so each string must match
		/// the Java name and signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/NodeParent", typeof (NodeParent));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The type compared with this instance's runtime type when a virtual member is
			// invoked. A match uses ordinary virtual dispatch, while a managed subclass gets a
			// non-virtual call to this class's Java method.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected NodeParent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NodeParent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These three calls must stay in this order. The handle is bound to this peer between
			// starting and finishing Java-side creation, and TransferLocalRef hands the new local
			// reference to the peer, which then owns it.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Google.AR.Sceneform.Node> Children {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='getChildren' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChildren", "()Ljava/util/List;", "")]
			get {
				// Calls this class's Java getter non-virtually, so neither a C# subclass nor a
				// Java override can replace it. TransferLocalRef gives the returned list reference
				// to the IList wrapper, which owns and releases it.
				const string __id = "getChildren.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Google.AR.Sceneform.Node>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[global::Android.Runtime.Register ("addChild", "(Lcom/google/ar/sceneform/Node;)V", "")]
		public unsafe void AddChild (global::Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "addChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				// One stack-allocated slot per Java parameter. A null child is sent as a zero
				// handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				// Non-virtual: the Java addChild of this class runs even on subclasses, and the C#
				// method offers no override point.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed child reachable until the Java call returns, so its peer
				// cannot be collected and its handle released while Java is still using it.
				GC.KeepAlive (child);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-C# callback; the getter below builds it on its first call and
		/// returns the same one afterward.
		/// </summary>
		static Delegate? cb_callOnHierarchy_Ljava_util_function_Consumer_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CallOnHierarchy. The runtime asks for this delegate
		/// when it registers native methods for a managed subclass, which routes Java calls to
		/// callOnHierarchy into n_CallOnHierarchy.
		/// </summary>
		static Delegate GetCallOnHierarchy_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_callOnHierarchy_Ljava_util_function_Consumer_ == null)
				cb_callOnHierarchy_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallOnHierarchy_Ljava_util_function_Consumer_);
			return cb_callOnHierarchy_Ljava_util_function_Consumer_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peers for the receiver and the consumer with
		/// DoNotTransfer, because Java still owns those references for the call. It then dispatches
		/// through the virtual method, so a C# override runs.
		/// </summary>
		static void n_CallOnHierarchy_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consumer)
		{
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Functions.IConsumer? consumer = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native_consumer, JniHandleOwnership.DoNotTransfer);
			__this.CallOnHierarchy (consumer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='callOnHierarchy' and count(parameter)=1 and parameter[1][@type='java.util.function.Consumer']]"
		[global::Android.Runtime.Register ("callOnHierarchy", "(Ljava/util/function/Consumer;)V", "GetCallOnHierarchy_Ljava_util_function_Consumer_Handler")]
		public virtual unsafe void CallOnHierarchy (global::Java.Util.Functions.IConsumer? consumer)
		{
			const string __id = "callOnHierarchy.(Ljava/util/function/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((consumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consumer).Handle);
				// Virtual invoke. On a managed subclass, the call goes non-virtually to this
				// class's Java method, so base.CallOnHierarchy inside an override reaches Java
				// instead of calling the override again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (consumer);
			}
		}

		static Delegate? cb_canAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetCanAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_canAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_ == null)
				cb_canAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CanAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_);
			return cb_canAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Same callback pattern with two arguments. The bool from the managed method is returned
		/// to Java as the jboolean result.
		/// </summary>
		static bool n_CanAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child, IntPtr native_failureReason)
		{
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.Node? child = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_child, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder? failureReason = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_failureReason, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanAddChild (child, failureReason);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='canAddChild' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.Node'] and parameter[2][@type='java.lang.StringBuilder']]"
		[global::Android.Runtime.Register ("canAddChild", "(Lcom/google/ar/sceneform/Node;Ljava/lang/StringBuilder;)Z", "GetCanAddChild_Lcom_google_ar_sceneform_Node_Ljava_lang_StringBuilder_Handler")]
		protected virtual unsafe bool CanAddChild (global::Com.Google.AR.Sceneform.Node? child, global::Java.Lang.StringBuilder? failureReason)
		{
			const string __id = "canAddChild.(Lcom/google/ar/sceneform/Node;Ljava/lang/StringBuilder;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue ((failureReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failureReason).Handle);
				// Both arguments travel by handle, so failureReason is the very Java StringBuilder
				// the callee sees. Anything appended to it there is visible to the caller
				// afterward.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (child);
				GC.KeepAlive (failureReason);
			}
		}

		static Delegate? cb_findByName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindByName_Ljava_lang_String_Handler ()
		{
			if (cb_findByName_Ljava_lang_String_ == null)
				cb_findByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindByName_Ljava_lang_String_);
			return cb_findByName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string handle is copied into a managed string. The returned Node is turned into
		/// a new local reference, which Java takes over as the method's return value.
		/// </summary>
		static IntPtr n_FindByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __retval = JNIEnv.ToLocalJniHandle (__this.FindByName (name));
			return __retval;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='findByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("findByName", "(Ljava/lang/String;)Lcom/google/ar/sceneform/Node;", "GetFindByName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.AR.Sceneform.Node? FindByName (string? name)
		{
			const string __id = "findByName.(Ljava/lang/String;)Lcom/google/ar/sceneform/Node;";
			// The string argument has no managed peer to keep alive, so its local reference is
			// created here. It is deleted in finally, on both normal return and exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the peer lookup, which
				// owns it from then on; a zero handle comes back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_findInHierarchy_Ljava_util_function_Predicate_;
#pragma warning disable 0169
		static Delegate GetFindInHierarchy_Ljava_util_function_Predicate_Handler ()
		{
			if (cb_findInHierarchy_Ljava_util_function_Predicate_ == null)
				cb_findInHierarchy_Ljava_util_function_Predicate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindInHierarchy_Ljava_util_function_Predicate_);
			return cb_findInHierarchy_Ljava_util_function_Predicate_;
		}

		static IntPtr n_FindInHierarchy_Ljava_util_function_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_condition)
		{
			// Same pattern as n_FindByName, except that the predicate arrives as an object handle
			// and is looked up as a managed peer.
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Functions.IPredicate? condition = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IPredicate> (native_condition, JniHandleOwnership.DoNotTransfer);
			IntPtr __retval = JNIEnv.ToLocalJniHandle (__this.FindInHierarchy (condition));
			return __retval;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='findInHierarchy' and count(parameter)=1 and parameter[1][@type='java.util.function.Predicate']]"
		[global::Android.Runtime.Register ("findInHierarchy", "(Ljava/util/function/Predicate;)Lcom/google/ar/sceneform/Node;", "GetFindInHierarchy_Ljava_util_function_Predicate_Handler")]
		public virtual unsafe global::Com.Google.AR.Sceneform.Node? FindInHierarchy (global::Java.Util.Functions.IPredicate? condition)
		{
			const string __id = "findInHierarchy.(Ljava/util/function/Predicate;)Lcom/google/ar/sceneform/Node;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((condition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) condition).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Return handling matches FindByName. The predicate is passed by its Java handle,
				// so Java evaluates whatever object implements it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (condition);
			}
		}

		static Delegate? cb_onAddChild_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOnAddChild_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_onAddChild_Lcom_google_ar_sceneform_Node_ == null)
				cb_onAddChild_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddChild_Lcom_google_ar_sceneform_Node_);
			return cb_onAddChild_Lcom_google_ar_sceneform_Node_;
		}

		static void n_OnAddChild_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
		{
			// Java's onAddChild is routed here and then through the protected virtual method, so a
			// C# subclass override runs.
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.Node? child = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_child, JniHandleOwnership.DoNotTransfer);
			__this.OnAddChild (child);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='onAddChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[global::Android.Runtime.Register ("onAddChild", "(Lcom/google/ar/sceneform/Node;)V", "GetOnAddChild_Lcom_google_ar_sceneform_Node_Handler")]
		protected virtual unsafe void OnAddChild (global::Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "onAddChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				// An override that calls base reaches the Java onAddChild through the non-virtual
				// path used for managed subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (child);
			}
		}

		static Delegate? cb_onRemoveChild_Lcom_google_ar_sceneform_Node_;
#pragma warning disable 0169
		static Delegate GetOnRemoveChild_Lcom_google_ar_sceneform_Node_Handler ()
		{
			if (cb_onRemoveChild_Lcom_google_ar_sceneform_Node_ == null)
				cb_onRemoveChild_Lcom_google_ar_sceneform_Node_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRemoveChild_Lcom_google_ar_sceneform_Node_);
			return cb_onRemoveChild_Lcom_google_ar_sceneform_Node_;
		}

		static void n_OnRemoveChild_Lcom_google_ar_sceneform_Node_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
		{
			// Mirrors n_OnAddChild for removals, dispatching to the protected virtual
			// OnRemoveChild.
			global::Com.Google.AR.Sceneform.NodeParent __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.NodeParent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.Node? child = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Node> (native_child, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveChild (child);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='onRemoveChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[global::Android.Runtime.Register ("onRemoveChild", "(Lcom/google/ar/sceneform/Node;)V", "GetOnRemoveChild_Lcom_google_ar_sceneform_Node_Handler")]
		protected virtual unsafe void OnRemoveChild (global::Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "onRemoveChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				// As in OnAddChild, the call goes virtual or non-virtual depending on whether this
				// is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (child);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='NodeParent']/method[@name='removeChild' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.Node']]"
		[global::Android.Runtime.Register ("removeChild", "(Lcom/google/ar/sceneform/Node;)V", "")]
		public unsafe void RemoveChild (global::Com.Google.AR.Sceneform.Node? child)
		{
			const string __id = "removeChild.(Lcom/google/ar/sceneform/Node;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				// Non-virtual like AddChild. Of the bound members, only OnAddChild and
				// OnRemoveChild give C# subclasses a hook around child changes.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (child);
			}
		}

	}

	/// <summary>
	/// Concrete type the runtime can instantiate to wrap Java objects of the abstract NodeParent.
	/// It adds no methods, only its own peer-members cache.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/NodeParent", DoNotGenerateAcw=true)]
	internal class NodeParentInvoker : NodeParent {

		public NodeParentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to this invoker type, so its ThresholdType matches the runtime type of each
		/// wrapped object. Virtual members then use ordinary Java virtual dispatch and reach the
		/// Java object's own overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/NodeParent", typeof (NodeParentInvoker));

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
	}
}
