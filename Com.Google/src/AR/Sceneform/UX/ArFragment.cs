/*
 * Wraps the Java ArFragment class so .NET code can create it, call its methods over JNI, and
 * override members that Java then calls back into. Calls from .NET go through the static _members
 * cache using JNI "name.signature" strings. Calls from Java arrive at static n_ methods, whose
 * delegates are built lazily by the Get…Handler methods named in each Register attribute. Each of
 * the two Java listener interfaces has three helpers: an Invoker that wraps a Java-implemented
 * listener, an Implementor that forwards Java calls to a .NET EventHandler, and an EventArgs type.
 * The ArUnavailable and ViewCreated events attach one Implementor per fragment through the
 * matching Set…Listener method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX {

	/// <java-name>com/google/ar/sceneform/ux/ArFragment</java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/ArFragment", DoNotGenerateAcw=true)]
	public class ArFragment : global::Com.Google.AR.Sceneform.UX.BaseArFragment {
		/// <summary>
		/// Peer-member cache tied to the Java class name and to this managed type. Every instance
		/// and static call in this class looks up its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/ArFragment", typeof (ArFragment));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='ArFragment']"
		internal static IntPtr class_ref {
			get {
				// JNI handle of the Java class itself, taken from the cache rather than from any
				// instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own cache makes base-class invocation helpers resolve method
			// IDs against this Java class.
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Java class handle that the invocation helpers compare against when deciding
				// between a virtual and a non-virtual JNI call. For a managed subclass, a
				// non-virtual call keeps a call to this class's implementation from looping back
				// into the subclass override.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Managed type paired with ThresholdClass. A peer whose runtime type differs from
				// this type is treated as a managed subclass.
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this peer takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ArFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='ArFragment']/constructor[@name='ArFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ArFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed it and the runtime activated this peer. Creating a second Java instance
			// here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// "()V" selects the no-argument Java constructor. Passing GetType() lets a managed
				// subclass instantiate its own registered Java class instead of plain ArFragment.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the local reference, so the handle outlives the
				// current JNI frame.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish steps so that this peer's handle is
				// already set before the Java constructor completes. Any Java callback made during
				// construction can then find this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached once and reused for every registration. Holding the delegate in a static field
		/// also keeps it from being collected while native code can still call it.
		/// </summary>
		static Delegate cb_isArRequired;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the IsArRequired Register attribute. The runtime calls it when
		/// a managed subclass overrides the property and Java needs a native entry point.
		/// </summary>
		static Delegate GetIsArRequiredHandler ()
		{
			if (cb_isArRequired == null)
				cb_isArRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsArRequired);
			return cb_isArRequired;
		}

		/// <summary>
		/// Java-to-.NET entry point. It looks up the existing managed peer with DoNotTransfer,
		/// because the reference still belongs to the JNI frame. Reading the virtual property lets
		/// a subclass override answer Java.
		/// </summary>
		static bool n_IsArRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.UX.ArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsArRequired;
		}
#pragma warning restore 0169
		public override unsafe bool IsArRequired {
			[Register ("isArRequired", "()Z", "GetIsArRequiredHandler")]
			get {
				try {
					 
					// The Java method returns a boolean ("Z") and takes no arguments. The
					// virtual-or-non-virtual choice is made from ThresholdType, as noted above.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isArRequired.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='ArFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("newInstance", "(Z)Lcom/google/ar/sceneform/ux/ArFragment;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.UX.ArFragment? NewInstance (bool fullscreen)
		{
			// Static factory: the Java side builds and returns the fragment, and fullscreen goes
			// over as a Java boolean.
			try {
				// A one-slot argument buffer on the stack avoids a heap allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fullscreen);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Z)Lcom/google/ar/sceneform/ux/ArFragment;", __args);
				// The result is a local reference that the returned peer takes over. If Java
				// returned null, the zero handle yields no peer.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for the Java-to-.NET path of OnArUnavailableException, filled on first
		/// request.
		/// </summary>
		static Delegate cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
#pragma warning disable 0169
		static Delegate GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler ()
		{
			if (cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ == null)
				cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_);
			return cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
		}

		/// <summary>
		/// Runs when Java invokes onArUnavailableException on a fragment backed by a managed
		/// subclass. It unwraps both the fragment and the exception, then dispatches to the virtual
		/// method.
		/// </summary>
		static void n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionException)
		{
			global::Com.Google.AR.Sceneform.UX.ArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Core.Exceptions.UnavailableException? sessionException = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Exceptions.UnavailableException> (native_sessionException, JniHandleOwnership.DoNotTransfer)!;
			__this.OnArUnavailableException (sessionException);
		}
#pragma warning restore 0169
		[Register ("onArUnavailableException", "(Lcom/google/ar/core/exceptions/UnavailableException;)V", "GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler")]
		protected override unsafe void OnArUnavailableException (global::Com.Google.AR.Core.Exceptions.UnavailableException? sessionException)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception becomes a zero handle, which JNI reads as a Java null.
				// Otherwise the exception's own Java handle is passed.
				__args [0] = new JniArgumentValue ((sessionException == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) sessionException).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onArUnavailableException.(Lcom/google/ar/core/exceptions/UnavailableException;)V", this, __args);
			} finally {
				// Keeps the exception wrapper reachable until the JNI call returns, so its Java
				// reference cannot be released mid-call by finalization.
				GC.KeepAlive (sessionException);
			}
		}
		
		static Delegate cb_setOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_;
#pragma warning disable 0169
		static Delegate GetSetOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_Handler ()
		{
			if (cb_setOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_ == null)
				cb_setOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_);
			return cb_setOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_;
		}

		/// <summary>
		/// Reached when Java code calls setOnArUnavailableListener on a managed subclass. The
		/// listener handle is wrapped as the interface, through the invoker if needed, before the
		/// virtual setter runs.
		/// </summary>
		static void n_SetOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onArUnavailableListener)
		{
			global::Com.Google.AR.Sceneform.UX.ArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener? onArUnavailableListener = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener> (native_onArUnavailableListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnArUnavailableListener (onArUnavailableListener);
		}
#pragma warning restore 0169
		[Register ("setOnArUnavailableListener", "(Lcom/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener;)V", "GetSetOnArUnavailableListener_Lcom_google_ar_sceneform_ux_ArFragment_OnArUnavailableListener_Handler")]
		public virtual unsafe void SetOnArUnavailableListener (global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener? onArUnavailableListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object subclass to have a handle. Any other
				// implementation of the interface makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((onArUnavailableListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onArUnavailableListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnArUnavailableListener.(Lcom/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener;)V", this, __args);
			} finally {
				// Holds the listener wrapper alive until Java has received its reference.
				GC.KeepAlive (onArUnavailableListener);
			}
		}
		
		static Delegate cb_setOnTapPlaneGlbModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOnTapPlaneGlbModel_Ljava_lang_String_Handler ()
		{
			if (cb_setOnTapPlaneGlbModel_Ljava_lang_String_ == null)
				cb_setOnTapPlaneGlbModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnTapPlaneGlbModel_Ljava_lang_String_);
			return cb_setOnTapPlaneGlbModel_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a .NET string, leaving the Java reference
		/// with the caller.
		/// </summary>
		static void n_SetOnTapPlaneGlbModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_glbSource)
		{
			global::Com.Google.AR.Sceneform.UX.ArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? glbSource = JNIEnv.GetString (native_glbSource, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnTapPlaneGlbModel (glbSource);
		}
#pragma warning restore 0169
		[Register ("setOnTapPlaneGlbModel", "(Ljava/lang/String;)V", "GetSetOnTapPlaneGlbModel_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOnTapPlaneGlbModel (string? glbSource)
		{
			// A new local reference is created for the string and has to be released after the
			// call.
			IntPtr native_glbSource = JNIEnv.NewString (glbSource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_glbSource);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnTapPlaneGlbModel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Released in finally so the reference is freed even when the Java call throws.
				// JNI frames allow only a limited number of live local references.
				JNIEnv.DeleteLocalRef (native_glbSource);
			}
		}
		
		/// <summary>
		/// Delegate cache for Java calls to setOnViewCreatedListener on managed subclasses.
		/// </summary>
		static Delegate cb_setOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_Handler ()
		{
			if (cb_setOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_ == null)
				cb_setOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_);
			return cb_setOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_;
		}

		static void n_SetOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onViewCreatedListener)
		{
			global::Com.Google.AR.Sceneform.UX.ArFragment __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener? onViewCreatedListener = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener> (native_onViewCreatedListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnViewCreatedListener (onViewCreatedListener);
		}
#pragma warning restore 0169
		[Register ("setOnViewCreatedListener", "(Lcom/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener;)V", "GetSetOnViewCreatedListener_Lcom_google_ar_sceneform_ux_ArFragment_OnViewCreatedListener_Handler")]
		public virtual unsafe void SetOnViewCreatedListener (global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener? onViewCreatedListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle conversion as the unavailable-listener setter. A null
				// listener clears the Java listener.
				__args [0] = new JniArgumentValue ((onViewCreatedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onViewCreatedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnViewCreatedListener.(Lcom/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener;)V", this, __args);
			} finally {
				GC.KeepAlive (onViewCreatedListener);
			}
		}
		
		/// <summary>
		/// Weak reference to the single implementor behind the ArUnavailable event. All subscribers
		/// share that one Java listener object.
		/// </summary>
		private WeakReference? weak_implementor_SetOnArUnavailableListener;
		/// <java-name>setOnArUnavailableListener</java-name>
		public event EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ArUnavailableEventArgs> ArUnavailable {
			add {
				// If the weak reference still holds an implementor, the handler is added to it.
				// Otherwise a new implementor is created, passed to SetOnArUnavailableListener,
				// and then given the handler. Because Java keeps only one listener, this replaces
				// any listener that was set directly with SetOnArUnavailableListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor> (
						ref weak_implementor_SetOnArUnavailableListener,
						__CreateIOnArUnavailableListenerImplementor,
						SetOnArUnavailableListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the shared implementor. When __IsEmpty then reports no
				// handlers left, the Java listener is cleared by passing null to the setter.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor>(
						ref weak_implementor_SetOnArUnavailableListener,
						global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor.__IsEmpty,
						__v => SetOnArUnavailableListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this fragment as the sender, so event handlers receive the fragment as their
		/// sender argument.
		/// </summary>
		global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor __CreateIOnArUnavailableListenerImplementor ()
		{
			return new global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor (this);
		}
		
		/// <summary>
		/// Weak reference to the implementor behind the ViewCreated event; it follows the same
		/// single-listener scheme as ArUnavailable.
		/// </summary>
		private WeakReference? weak_implementor_SetOnViewCreatedListener;
		/// <java-name>setOnViewCreatedListener</java-name>
		public event EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ViewCreatedEventArgs> ViewCreated {
			add {
				// The first subscriber creates the implementor and installs it with
				// SetOnViewCreatedListener. Later subscribers only extend its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor> (
						ref weak_implementor_SetOnViewCreatedListener,
						__CreateIOnViewCreatedListenerImplementor,
						SetOnViewCreatedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Unsubscribing the last handler detaches the Java listener by setting it to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor>(
						ref weak_implementor_SetOnViewCreatedListener,
						global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor.__IsEmpty,
						__v => SetOnViewCreatedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Each new ViewCreated implementor reports this fragment as the event sender.
		/// </summary>
		global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor __CreateIOnViewCreatedListenerImplementor ()
		{
			return new global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor (this);
		}
		
		/// <java-name>com/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener</java-name>
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener", DoNotGenerateAcw=true)]
		internal class IOnArUnavailableListenerInvoker : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener {
			/// <summary>
			/// Separate cache keyed to the listener interface, used when .NET calls a listener that
			/// Java implemented.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener", typeof (IOnArUnavailableListenerInvoker));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='ArFragment$OnArUnavailableListener']"
			static IntPtr java_class_ref {
				get {
					// Handle of the declared interface, used by Validate for the instance-of
					// check.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
				// Inside this invoker, class_ref is the instance field holding the wrapped
				// object's actual class, not the outer static property.
				get { return class_ref;}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference owned by this invoker. It is created in the constructor and deleted
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the interface view of an existing or new peer for the given handle, as
				// ownership dictates.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface is rejected with InvalidCastException before any peer
			/// exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ux.ArFragment.OnArUnavailableListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The class reference is deleted at most once. Zeroing it afterwards makes a
				// repeated Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IOnArUnavailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that dies with the current JNI frame. It
				// is promoted to a global reference so the invoker can keep using it, and then the
				// local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
#pragma warning disable 0169
			static Delegate GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler ()
			{
				if (cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ == null)
					cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_);
				return cb_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
			}

			/// <summary>
			/// Used when Java invokes onArUnavailableException on an object that is a managed
			/// implementation of the interface. It unwraps the receiver and the exception argument,
			/// then calls the .NET method.
			/// </summary>
			static void n_OnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.AR.Core.Exceptions.UnavailableException? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Exceptions.UnavailableException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnArUnavailableException (p0);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Method ID cached per invoker, looked up lazily against the wrapped object's own
			/// class on the first call.
			/// </summary>
			IntPtr id_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_;
			public unsafe void OnArUnavailableException (global::Com.Google.AR.Core.Exceptions.UnavailableException? p0)
			{
				if (id_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ == IntPtr.Zero)
					id_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_ = JNIEnv.GetMethodID (class_ref, "onArUnavailableException", "(Lcom/google/ar/core/exceptions/UnavailableException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod dispatches virtually, so whatever Java class implements the
				// listener handles the call.
				JNIEnv.CallVoidMethod  (Handle, id_onArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_, __args);
			}
		}

		/// <summary>
		/// Carries the exception from the Java callback to ArUnavailable event handlers, exposed as
		/// P0.
		/// </summary>
		public class ArUnavailableEventArgs : global::System.EventArgs
		{

			public ArUnavailableEventArgs (global::Com.Google.AR.Core.Exceptions.UnavailableException p0)
			{
				this.p0 = p0;
			}
			global::Com.Google.AR.Core.Exceptions.UnavailableException p0;
			public global::Com.Google.AR.Core.Exceptions.UnavailableException P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ux/ArFragment_OnArUnavailableListenerImplementor")]
		internal sealed class IOnArUnavailableListenerImplementor : global::Java.Lang.Object, IOnArUnavailableListener {
			/// <summary>
			/// Object reported as the sender to every handler; the fragment passes itself in when
			/// it creates the implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from. Null means no
			/// subscribers.
			/// </summary>
			public EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ArUnavailableEventArgs>? Handler;

			/// <summary>
			/// The Register attribute on this class gives it its own Java class, so Java sees an
			/// ordinary OnArUnavailableListener implementation.
			/// </summary>
			public IOnArUnavailableListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() selects this type's registered Java class. The no-argument
					// constructor is run after the handle is attached, as with the fragment.
					JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;

				} finally {
				}
			}

			/// <summary>
			/// Copying Handler to a local first means a handler removed between the null check and
			/// the invocation cannot cause a null call.
			/// </summary>
			public void OnArUnavailableException (global::Com.Google.AR.Core.Exceptions.UnavailableException p0)
			{
				EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ArUnavailableEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.AR.Sceneform.UX.ArFragment.ArUnavailableEventArgs (p0));
			}

			/// <summary>
			/// Passed as the emptiness test to the event's remove accessor, which detaches the Java
			/// listener when this returns true.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.AR.Sceneform.UX.ArFragment.IOnArUnavailableListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <java-name>com/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener</java-name>
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/ArFragment$OnArUnavailableListener", "", "Com.Google.AR.Sceneform.UX.ArFragment/IOnArUnavailableListenerInvoker")]
		public interface IOnArUnavailableListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector string names the invoker's handler method and the assembly that holds
			/// it. The runtime uses it to wire Java calls to managed implementations of this
			/// interface.
			/// </summary>
			[global::Android.Runtime.Register ("onArUnavailableException", "(Lcom/google/ar/core/exceptions/UnavailableException;)V", "GetOnArUnavailableException_Lcom_google_ar_core_exceptions_UnavailableException_Handler:Com.Google.AR.Sceneform.UX.ArFragment/IOnArUnavailableListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnArUnavailableException (global::Com.Google.AR.Core.Exceptions.UnavailableException p0);

		}
		/// <java-name>com/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener</java-name>
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener", DoNotGenerateAcw=true)]
		internal class IOnViewCreatedListenerInvoker : global::Java.Lang.Object, global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener {
			/// <summary>
			/// Cache for calling a Java-implemented OnViewCreatedListener from .NET.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener", typeof (IOnViewCreatedListenerInvoker));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='ArFragment$OnViewCreatedListener']"
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
				// Returns the wrapped object's runtime class from the instance field, not the
				// static interface handle.
				get { return class_ref;}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener>(handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against the interface before the base constructor stores it. A
				// mismatch throws and no wrapper is created.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ux.ArFragment.OnViewCreatedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference only if one is held, then lets the base
				// class release the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Validate runs first; only a handle that passes the check reaches the
			/// global-reference setup below.
			/// </summary>
			public IOnViewCreatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Stored as a global reference so the method-ID lookups in OnViewCreated stay
				// valid across calls.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_;
#pragma warning disable 0169
			static Delegate GetOnViewCreated_Lcom_google_ar_sceneform_ArSceneView_Handler ()
			{
				if (cb_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_ == null)
					cb_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewCreated_Lcom_google_ar_sceneform_ArSceneView_);
				return cb_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_;
			}

			/// <summary>
			/// Java-to-.NET path for onViewCreated. The ArSceneView argument is wrapped without
			/// taking ownership before the managed listener runs.
			/// </summary>
			static void n_OnViewCreated_Lcom_google_ar_sceneform_ArSceneView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.AR.Sceneform.ArSceneView? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.ArSceneView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnViewCreated (p0);
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Per-invoker method ID, resolved on the first OnViewCreated call and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_;
			public unsafe void OnViewCreated (global::Com.Google.AR.Sceneform.ArSceneView? p0)
			{
				if (id_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_ == IntPtr.Zero)
					id_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_ = JNIEnv.GetMethodID (class_ref, "onViewCreated", "(Lcom/google/ar/sceneform/ArSceneView;)V");
				JValue* __args = stackalloc JValue [1];
				// The scene view's handle goes into a one-slot stack buffer for the JNI call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onViewCreated_Lcom_google_ar_sceneform_ArSceneView_, __args);
			}
		}

		/// <summary>
		/// Carries the ArSceneView from the Java callback to ViewCreated event handlers, exposed as
		/// P0.
		/// </summary>
		public class ViewCreatedEventArgs : global::System.EventArgs
		{

			public ViewCreatedEventArgs (global::Com.Google.AR.Sceneform.ArSceneView p0)
			{
				this.p0 = p0;
			}
			global::Com.Google.AR.Sceneform.ArSceneView p0;
			public global::Com.Google.AR.Sceneform.ArSceneView P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ux/ArFragment_OnViewCreatedListenerImplementor")]
		internal sealed class IOnViewCreatedListenerImplementor : global::Java.Lang.Object, IOnViewCreatedListener {
			object sender;

			public EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ViewCreatedEventArgs>? Handler;

			/// <summary>
			/// A non-zero handle means Java already created the object, so construction stops
			/// without creating another Java instance.
			/// </summary>
			public IOnViewCreatedListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Instantiates this implementor's registered Java class so that Java calls to
					// onViewCreated reach OnViewCreated below.
					JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;

				} finally {
				}
			}

			/// <summary>
			/// Called from Java through the interface. It reads Handler once and raises ViewCreated
			/// with the stored sender when at least one handler is attached.
			/// </summary>
			public void OnViewCreated (global::Com.Google.AR.Sceneform.ArSceneView p0)
			{
				EventHandler<global::Com.Google.AR.Sceneform.UX.ArFragment.ViewCreatedEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.AR.Sceneform.UX.ArFragment.ViewCreatedEventArgs (p0));
			}

			/// <summary>
			/// True once every ViewCreated handler has been removed. The event's remove accessor
			/// then clears the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.AR.Sceneform.UX.ArFragment.IOnViewCreatedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <java-name>com/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener</java-name>
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/ArFragment$OnViewCreatedListener", "", "Com.Google.AR.Sceneform.UX.ArFragment/IOnViewCreatedListenerInvoker")]
		public interface IOnViewCreatedListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector points Java calls on managed implementations of this interface at the
			/// invoker's handler method.
			/// </summary>
			[global::Android.Runtime.Register ("onViewCreated", "(Lcom/google/ar/sceneform/ArSceneView;)V", "GetOnViewCreated_Lcom_google_ar_sceneform_ArSceneView_Handler:Com.Google.AR.Sceneform.UX.ArFragment/IOnViewCreatedListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnViewCreated (global::Com.Google.AR.Sceneform.ArSceneView p0);

		}
	}
}
