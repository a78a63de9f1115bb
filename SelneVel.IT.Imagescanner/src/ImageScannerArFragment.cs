/*
 * Exposes a Java AR fragment subclass to managed code, along with its resume listener both as a
 * setter and as a .NET event. The public constructor creates a Java instance only when no handle
 * is already set, and the protected one wraps an existing handle. Subscribing to ArFragmentResume
 * reuses or creates one Java-visible implementor, registers it through
 * SetOnArFragmentResumeListener, and chains handlers onto its Handler field. Removing the last
 * handler clears the Java listener. When Java calls the listener, the implementor raises the event
 * with the fragment wrapped in ArFragmentResumeEventArgs, while the invoker lets managed code call
 * a listener that Java supplies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SelneVel.IT.Imagescanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='selnevel.it.imagescanner']/class[@name='ImageScannerArFragment']"
	[global::Android.Runtime.Register ("ch/post/it/imagescanner/ImageScannerArFragment", DoNotGenerateAcw=true)]
	public class ImageScannerArFragment : global::Com.Google.AR.Sceneform.UX.ArFragment {

		/// <summary>
		/// Binds the Java fragment class to this type; the constructor and the setter call into
		/// Java through its InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/post/it/imagescanner/ImageScannerArFragment", typeof (ImageScannerArFragment));

		/// <summary>
		/// Static here because the fragment's Java class is fixed; `new` hides the base class's
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object whose reference is passed in, without creating a
		/// new one.
		/// </summary>
		protected ImageScannerArFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='selnevel.it.imagescanner']/class[@name='ImageScannerArFragment']/constructor[@name='ImageScannerArFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageScannerArFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class instead of as the base fragment.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, which runs the Java constructor
				// on that object; TransferLocalRef makes this wrapper own the reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback that lets a Java call to the setter reach a managed override.
		/// </summary>
		static Delegate? cb_setOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_Handler ()
		{
			if (cb_setOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_ == null)
				cb_setOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_);
			return cb_setOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_;
		}

		/// <summary>
		/// Routes the Java call through the virtual method so managed overrides run; a null
		/// listener handle arrives as null.
		/// </summary>
		static void n_SetOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onArFragmentResumeListener)
		{
			ImageScannerArFragment __this = global::Java.Lang.Object.GetObject<ImageScannerArFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListener? onArFragmentResumeListener = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListener> (native_onArFragmentResumeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnArFragmentResumeListener (onArFragmentResumeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='selnevel.it.imagescanner']/class[@name='ImageScannerArFragment']/method[@name='setOnArFragmentResumeListener' and count(parameter)=1 and parameter[1][@type='selnevel.it.imagescanner.ImageScannerArFragment.OnArFragmentResumeListener']]"
		[Register ("setOnArFragmentResumeListener", "(Lch/post/it/imagescanner/ImageScannerArFragment$OnArFragmentResumeListener;)V", "GetSetOnArFragmentResumeListener_Lch_post_it_imagescanner_ImageScannerArFragment_OnArFragmentResumeListener_Handler")]
		public virtual unsafe void SetOnArFragmentResumeListener (global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListener? onArFragmentResumeListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which clears the Java-side listener; a non-null
				// listener must derive from Java.Lang.Object, otherwise the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((onArFragmentResumeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onArFragmentResumeListener).Handle);
				// Dispatches virtually, so an override of setOnArFragmentResumeListener on the
				// Java side is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnArFragmentResumeListener.(Lch/post/it/imagescanner/ImageScannerArFragment$OnArFragmentResumeListener;)V", this, __args);
			} finally {
				// Keeps the listener from being collected while its handle is still being passed
				// to Java.
				GC.KeepAlive (onArFragmentResumeListener);
			}
		}

		/// <summary>
		/// Weak reference to the single implementor shared by add and remove; add reuses it while
		/// it is still alive and otherwise creates a new one.
		/// </summary>
		WeakReference? weak_implementor_SetOnArFragmentResumeListener;

		public event EventHandler<ArFragmentResumeEventArgs> ArFragmentResume {
			add {
				// When a new implementor is needed, it is created via
				// __CreateIOnArFragmentResumeListenerImplementor and passed to the setter before
				// the handler is appended.
				global::Java.Interop.EventHelper.AddEventHandler<global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListener, global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListenerImplementor> (
						ref weak_implementor_SetOnArFragmentResumeListener,
						__CreateIOnArFragmentResumeListenerImplementor,
						SetOnArFragmentResumeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, then asks __IsEmpty whether any remain; if none do, the
				// setter is called with null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListener, global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListenerImplementor> (
						ref weak_implementor_SetOnArFragmentResumeListener,
						global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListenerImplementor.__IsEmpty,
						__v => SetOnArFragmentResumeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this fragment, so the fragment becomes the sender of every
		/// ArFragmentResume event.
		/// </summary>
		private global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListenerImplementor __CreateIOnArFragmentResumeListenerImplementor ()
		{
			return new global::SelneVel.IT.Imagescanner.ImageScannerArFragment.IOnArFragmentResumeListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.imagescanner']/class[@name='ImageScannerArFragment']/interface[@name='OnArFragmentResumeListener']"
		[Register ("ch/post/it/imagescanner/ImageScannerArFragment$OnArFragmentResumeListener", "", "SelneVel.IT.Imagescanner.ImageScannerArFragment/IOnArFragmentResumeListenerInvoker")]
		public interface IOnArFragmentResumeListener : IJavaObject {

			/// <summary>
			/// The connector string names the handler getter and the invoker type, which the
			/// runtime uses to link Java calls to managed implementations.
			/// </summary>
			[Register ("onArFragmentResume", "(Lch/post/it/imagescanner/ImageScannerArFragment;)V", "GetOnArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_Handler:SelneVel.IT.Imagescanner.ImageScannerArFragment/IOnArFragmentResumeListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnArFragmentResume (global::SelneVel.IT.Imagescanner.ImageScannerArFragment? p0);

		}

		[global::Android.Runtime.Register ("ch/post/it/imagescanner/ImageScannerArFragment$OnArFragmentResumeListener", DoNotGenerateAcw=true)]
		internal class IOnArFragmentResumeListenerInvoker : global::Java.Lang.Object, IOnArFragmentResumeListener {

			/// <summary>
			/// Invoker for listeners that Java supplies; it follows the same pattern as the scanner
			/// delegate's invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/post/it/imagescanner/ImageScannerArFragment$OnArFragmentResumeListener", typeof (IOnArFragmentResumeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the listener's concrete class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IOnArFragmentResumeListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnArFragmentResumeListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement the listener interface, before
			/// the base constructor keeps them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "selnevel.it.imagescanner.ImageScannerArFragment.OnArFragmentResumeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnArFragmentResumeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the local class reference to a global one and then frees the local one,
				// so class_ref outlives the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_;
#pragma warning disable 0169
			static Delegate GetOnArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_Handler ()
			{
				if (cb_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_ == null)
					cb_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_);
				return cb_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_;
			}

			/// <summary>
			/// Delivers a Java onArFragmentResume call to the managed listener, with the fragment
			/// wrapped but not owned.
			/// </summary>
			static void n_OnArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IOnArFragmentResumeListener __this = global::Java.Lang.Object.GetObject<IOnArFragmentResumeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::SelneVel.IT.Imagescanner.ImageScannerArFragment? p0 = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.ImageScannerArFragment> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnArFragmentResume (p0);
			}
#pragma warning restore 0169

			IntPtr id_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_;
			/// <summary>
			/// Calls onArFragmentResume on the wrapped Java listener; the method ID is resolved on
			/// first use and then cached.
			/// </summary>
			public unsafe void OnArFragmentResume (global::SelneVel.IT.Imagescanner.ImageScannerArFragment? p0)
			{
				if (id_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_ == IntPtr.Zero)
					id_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_ = JNIEnv.GetMethodID (class_ref, "onArFragmentResume", "(Lch/post/it/imagescanner/ImageScannerArFragment;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onArFragmentResume_Lch_post_it_imagescanner_ImageScannerArFragment_, __args);
			}

		}

		/// <summary>
		/// Carries the fragment reported by the listener callback to event subscribers.
		/// </summary>
		public class ArFragmentResumeEventArgs : global::System.EventArgs {

			global::SelneVel.IT.Imagescanner.ImageScannerArFragment p0;

			public ArFragmentResumeEventArgs (global::SelneVel.IT.Imagescanner.ImageScannerArFragment p0)
			{
				this.p0 = p0;
			}

			public global::SelneVel.IT.Imagescanner.ImageScannerArFragment P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java name without DoNotGenerateAcw, so a Java-callable class
		/// exists for it and Java can hold it as a listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/post/it/imagescanner/ImageScannerArFragment_OnArFragmentResumeListenerImplementor")]
		internal sealed class IOnArFragmentResumeListenerImplementor : global::Java.Lang.Object, IOnArFragmentResumeListener {
			/// <summary>
			/// The object passed as sender to each handler; it is set by
			/// __CreateIOnArFragmentResumeListenerImplementor.
			/// </summary>
			object sender;

			public unsafe IOnArFragmentResumeListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating another Java object when the handle is already set.
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Assigned only after the Java object has been created and constructed.
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate; the event's add and remove accessors combine and subtract
			/// handlers on it.
			/// </summary>
			public EventHandler<ArFragmentResumeEventArgs>? Handler;
			#pragma warning restore 0649

			public void OnArFragmentResume (global::SelneVel.IT.Imagescanner.ImageScannerArFragment? p0)
			{
				// Copying to a local means a handler removed between the null check and the call
				// cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ArFragmentResumeEventArgs (p0));
			}

			/// <summary>
			/// Tells RemoveEventHandler when no handlers remain, so the Java listener can be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnArFragmentResumeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

	}
}
