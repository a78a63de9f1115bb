/*
 * Lets managed code call a Java object that implements the image-scanner delegate interface, and
 * routes calls from Java into a managed implementation of that interface. For outgoing calls, each
 * public method looks up its JNI method ID once against the instance's class_ref, caches it, and
 * then invokes it on Handle. For incoming calls, each static n_ method finds the managed peer
 * behind the native this pointer, converts the arguments and calls the matching interface method.
 * The Get…Handler methods build those callbacks lazily and cache them. class_ref is taken in the
 * constructor and released in Dispose, so any first-time method lookup needs an undisposed
 * instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace SelneVel.IT.Imagescanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.imagescanner']/interface[@name='IImageScannerDelegate']"
	[Register ("ch/post/it/imagescanner/IImageScannerDelegate", DoNotGenerateAcw=true)]
	internal class IImageScannerDelegateInvoker : global::Java.Lang.Object, global::SelneVel.IT.Imagescanner.IImageScannerDelegate {

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref and JniPeerMembers
		/// both resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ch/post/it/imagescanner/IImageScannerDelegate", typeof (IImageScannerDelegateInvoker));

		/// <summary>
		/// The interface's class handle, used only by Validate; it differs from class_ref, which is
		/// the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's runtime class rather than the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; every GetMethodID lookup below
		/// uses it, and it is IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IImageScannerDelegate? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageScannerDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "selnevel.it.imagescanner.IImageScannerDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageScannerDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the handler getter is first asked for it.
		/// </summary>
		static Delegate? cb_ActionScanned_Lch_post_it_imagescanner_data_Action_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback on the first call and returns the same instance afterwards; its
		/// shape matches n_ActionScanned (env, this, one object, no result).
		/// </summary>
		static Delegate GetActionScanned_Lch_post_it_imagescanner_data_Action_Handler ()
		{
			if (cb_ActionScanned_Lch_post_it_imagescanner_data_Action_ == null)
				cb_ActionScanned_Lch_post_it_imagescanner_data_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ActionScanned_Lch_post_it_imagescanner_data_Action_);
			return cb_ActionScanned_Lch_post_it_imagescanner_data_Action_;
		}

		/// <summary>
		/// Java-to-managed path: both the receiver and the argument are looked up with
		/// DoNotTransfer, so the references stay owned by the Java caller.
		/// </summary>
		static void n_ActionScanned_Lch_post_it_imagescanner_data_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SelneVel.IT.Imagescanner.Data.Action? p0 = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.Data.Action> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ActionScanned (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_ActionScanned_Lch_post_it_imagescanner_data_Action_;
		public unsafe void ActionScanned (global::SelneVel.IT.Imagescanner.Data.Action? p0)
		{
			if (id_ActionScanned_Lch_post_it_imagescanner_data_Action_ == IntPtr.Zero)
				id_ActionScanned_Lch_post_it_imagescanner_data_Action_ = JNIEnv.GetMethodID (class_ref, "ActionScanned", "(Lch/post/it/imagescanner/data/Action;)V");
			// A single-slot argument array on the stack, released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_ActionScanned_Lch_post_it_imagescanner_data_Action_, __args);
		}

		static Delegate? cb_LoadActions_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the ActionScanned handler, but for a callback that returns an
		/// object handle.
		/// </summary>
		static Delegate GetLoadActions_Ljava_lang_String_Handler ()
		{
			if (cb_LoadActions_Ljava_lang_String_ == null)
				cb_LoadActions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadActions_Ljava_lang_String_);
			return cb_LoadActions_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string, calls the managed LoadActions, and hands
		/// the result back to Java as a new local handle.
		/// </summary>
		static IntPtr n_LoadActions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadActions (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_LoadActions_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for p0, calls the Java method, and wraps the returned future.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? LoadActions (string? p0)
		{
			if (id_LoadActions_Ljava_lang_String_ == IntPtr.Zero)
				id_LoadActions_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "LoadActions", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;");
			// NewString yields a local reference that this method must free itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets the wrapper take over the returned local reference, so it is
			// neither leaked nor freed twice.
			global::Java.Util.Concurrent.CompletableFuture? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_LoadActions_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Freed only after the call, because the Java method reads the string through this
			// reference during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_Prompt_Lch_post_it_imagescanner_data_Action_;
#pragma warning disable 0169
		static Delegate GetPrompt_Lch_post_it_imagescanner_data_Action_Handler ()
		{
			if (cb_Prompt_Lch_post_it_imagescanner_data_Action_ == null)
				cb_Prompt_Lch_post_it_imagescanner_data_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Prompt_Lch_post_it_imagescanner_data_Action_);
			return cb_Prompt_Lch_post_it_imagescanner_data_Action_;
		}

		/// <summary>
		/// Same routing as ActionScanned, delivering the Action to Prompt.
		/// </summary>
		static void n_Prompt_Lch_post_it_imagescanner_data_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SelneVel.IT.Imagescanner.Data.Action? p0 = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.Data.Action> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Prompt (p0);
		}
#pragma warning restore 0169

		IntPtr id_Prompt_Lch_post_it_imagescanner_data_Action_;
		/// <summary>
		/// Same lookup-and-call pattern as ActionScanned, with the Java method name Prompt.
		/// </summary>
		public unsafe void Prompt (global::SelneVel.IT.Imagescanner.Data.Action? p0)
		{
			if (id_Prompt_Lch_post_it_imagescanner_data_Action_ == IntPtr.Zero)
				id_Prompt_Lch_post_it_imagescanner_data_Action_ = JNIEnv.GetMethodID (class_ref, "Prompt", "(Lch/post/it/imagescanner/data/Action;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_Prompt_Lch_post_it_imagescanner_data_Action_, __args);
		}

		static Delegate? cb_SessionIsConfigured;
#pragma warning disable 0169
		static Delegate GetSessionIsConfiguredHandler ()
		{
			if (cb_SessionIsConfigured == null)
				cb_SessionIsConfigured = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SessionIsConfigured);
			return cb_SessionIsConfigured;
		}

		/// <summary>
		/// No argument to convert, so only the receiver is looked up before the call.
		/// </summary>
		static void n_SessionIsConfigured (IntPtr jnienv, IntPtr native__this)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionIsConfigured ();
		}
#pragma warning restore 0169

		IntPtr id_SessionIsConfigured;
		/// <summary>
		/// With no arguments there is no argument array, so this method needs no unsafe block.
		/// </summary>
		public void SessionIsConfigured ()
		{
			if (id_SessionIsConfigured == IntPtr.Zero)
				id_SessionIsConfigured = JNIEnv.GetMethodID (class_ref, "SessionIsConfigured", "()V");
			JNIEnv.CallVoidMethod (Handle, id_SessionIsConfigured);
		}

		static Delegate? cb_TrackAction_Lch_post_it_imagescanner_data_Action_;
#pragma warning disable 0169
		static Delegate GetTrackAction_Lch_post_it_imagescanner_data_Action_Handler ()
		{
			if (cb_TrackAction_Lch_post_it_imagescanner_data_Action_ == null)
				cb_TrackAction_Lch_post_it_imagescanner_data_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackAction_Lch_post_it_imagescanner_data_Action_);
			return cb_TrackAction_Lch_post_it_imagescanner_data_Action_;
		}

		/// <summary>
		/// Routes a Java TrackAction call to the managed implementation, taking no ownership of
		/// either reference.
		/// </summary>
		static void n_TrackAction_Lch_post_it_imagescanner_data_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SelneVel.IT.Imagescanner.Data.Action? p0 = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.Data.Action> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackAction (p0);
		}
#pragma warning restore 0169

		IntPtr id_TrackAction_Lch_post_it_imagescanner_data_Action_;
		public unsafe void TrackAction (global::SelneVel.IT.Imagescanner.Data.Action? p0)
		{
			if (id_TrackAction_Lch_post_it_imagescanner_data_Action_ == IntPtr.Zero)
				id_TrackAction_Lch_post_it_imagescanner_data_Action_ = JNIEnv.GetMethodID (class_ref, "TrackAction", "(Lch/post/it/imagescanner/data/Action;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_TrackAction_Lch_post_it_imagescanner_data_Action_, __args);
		}

		/// <summary>
		/// The only callback here that carries a Target rather than an Action.
		/// </summary>
		static Delegate? cb_TrackTarget_Lch_post_it_imagescanner_data_Target_;
#pragma warning disable 0169
		static Delegate GetTrackTarget_Lch_post_it_imagescanner_data_Target_Handler ()
		{
			if (cb_TrackTarget_Lch_post_it_imagescanner_data_Target_ == null)
				cb_TrackTarget_Lch_post_it_imagescanner_data_Target_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackTarget_Lch_post_it_imagescanner_data_Target_);
			return cb_TrackTarget_Lch_post_it_imagescanner_data_Target_;
		}

		/// <summary>
		/// Converts the native argument to a Target wrapper before calling TrackTarget.
		/// </summary>
		static void n_TrackTarget_Lch_post_it_imagescanner_data_Target_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageScannerDelegate __this = global::Java.Lang.Object.GetObject<IImageScannerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SelneVel.IT.Imagescanner.Data.Target? p0 = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Imagescanner.Data.Target> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTarget (p0);
		}
#pragma warning restore 0169

		IntPtr id_TrackTarget_Lch_post_it_imagescanner_data_Target_;
		/// <summary>
		/// Calls the Java TrackTarget method; the cached ID is resolved once per instance against
		/// class_ref.
		/// </summary>
		public unsafe void TrackTarget (global::SelneVel.IT.Imagescanner.Data.Target? p0)
		{
			if (id_TrackTarget_Lch_post_it_imagescanner_data_Target_ == IntPtr.Zero)
				id_TrackTarget_Lch_post_it_imagescanner_data_Target_ = JNIEnv.GetMethodID (class_ref, "TrackTarget", "(Lch/post/it/imagescanner/data/Target;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_TrackTarget_Lch_post_it_imagescanner_data_Target_, __args);
		}

	}
}
