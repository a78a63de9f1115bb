/*
 * Lets managed code use Java objects that implement CameraX's RequestProcessor.Callback and
 * RequestProcessor.Request interfaces, and lets Java call managed implementations of them, all
 * through JNI. Calls from managed code go out through instance members: each one finds and caches
 * a method ID on the wrapped object's runtime class, packs its arguments into a stack-allocated
 * JValue array and calls through JNIEnv. Calls from Java come in through the static n_ methods:
 * each finds the managed peer for the Java `this` and its arguments, then forwards to the matching
 * interface member. The Get…Handler methods build the delegate for each n_ method once and cache
 * it in a static field. The static _members field names the Java interface; Validate and
 * ThresholdType read it, and the constructor must finish before any outgoing call because the
 * method lookups need class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='RequestProcessor.Callback']"
	[Register ("androidx/camera/core/impl/RequestProcessor$Callback", DoNotGenerateAcw=true)]
	internal class IRequestProcessorCallbackInvoker : global::Java.Lang.Object, IRequestProcessorCallback {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// Every GetMethodID lookup in this class resolves against it. It is a global reference so
		/// it stays valid after the constructor's JNI frame ends, and on later calls from any
		/// thread.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle, taking an existing one or building one. The
		/// transfer argument says whether the caller's reference on the handle is taken over or
		/// left alone.
		/// </summary>
		public static IRequestProcessorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle to an object that is not a
		/// RequestProcessor.Callback throws InvalidCastException before any wrapper state exists.
		/// The message gives the object's real Java class name, read from the instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.RequestProcessor.Callback"));
			return handle;
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the JNI class and the managed type this wrapper stands
		/// for. The class is the runtime class from the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface here.
		/// </summary>
		public IRequestProcessorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference and
			// the local one is freed at once, so building many invokers does not fill the thread's
			// local-reference table.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface class from _members, used only by Validate. class_ref, by contrast, is the
		/// concrete class of one instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Holds the delegate for n_OnCaptureBufferLost once it has been built; stays null until
		/// the first handler request.
		/// </summary>
		static Delegate cb_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI;
#pragma warning disable 0169
		static Delegate GetOnCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JIHandler ()
		{
			if (cb_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI == null)
				cb_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJI_V) n_OnCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI);
			return cb_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI;
		}

		/// <summary>
		/// Entry point for Java calling into a managed callback. DoNotTransfer is used because the
		/// incoming references belong to the JNI caller's frame and must not be released here. The
		/// trailing ! only quiets nullable analysis and adds no runtime check.
		/// </summary>
		static void n_OnCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureBufferLost (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. It is zero until the first call to
		/// OnCaptureBufferLost looks it up on class_ref.
		/// </summary>
		IntPtr id_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI;
		/// <summary>
		/// Sends the call to the Java object. p1 and p2 travel unchanged as a Java long and int.
		/// </summary>
		public unsafe void OnCaptureBufferLost (AndroidX.Camera.Core.Impl.IRequestProcessorRequest p0, long p1, int p2)
		{
			if (id_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI == IntPtr.Zero)
				id_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI = JNIEnv.GetMethodID (class_ref, "onCaptureBufferLost", "(Landroidx/camera/core/impl/RequestProcessor$Request;JI)V");
			// The array holds exactly three slots, one per parameter in descriptor order (object,
			// J, I). Changing that order or count would pass mismatched values to Java.
			JValue* __args = stackalloc JValue [3];
			// A null p0 becomes IntPtr.Zero, which Java receives as null. A non-null p0 must
			// derive from Java.Lang.Object, or the cast throws InvalidCastException before the
			// call is made.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureBufferLost_Landroidx_camera_core_impl_RequestProcessor_Request_JI, __args);
		}

		/// <summary>
		/// Cached delegate for the onCaptureCompleted entry point, created on first use.
		/// </summary>
		static Delegate cb_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V describes env, this and two object references with no return value,
		/// matching the two-object descriptor used by OnCaptureCompleted.
		/// </summary>
		static Delegate GetOnCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_Handler ()
		{
			if (cb_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ == null)
				cb_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_);
			return cb_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
		}

		/// <summary>
		/// Resolves both incoming references to managed peers: the request as
		/// IRequestProcessorRequest and the result as ICameraCaptureResult. It then hands them to
		/// the managed implementation.
		/// </summary>
		static void n_OnCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ICameraCaptureResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureCompleted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCaptureCompleted, looked up lazily on this instance's class_ref.
		/// </summary>
		IntPtr id_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
		/// <summary>
		/// Forwards a completed capture to Java. Each argument is passed as its Java handle, or as
		/// null when the managed value is null.
		/// </summary>
		public unsafe void OnCaptureCompleted (AndroidX.Camera.Core.Impl.IRequestProcessorRequest p0, AndroidX.Camera.Core.Impl.ICameraCaptureResult p1)
		{
			if (id_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ == IntPtr.Zero)
				id_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ = JNIEnv.GetMethodID (class_ref, "onCaptureCompleted", "(Landroidx/camera/core/impl/RequestProcessor$Request;Landroidx/camera/core/impl/CameraCaptureResult;)V");
			// Two slots, request first and result second, as in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureCompleted_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_, __args);
		}

		/// <summary>
		/// Cached delegate for onCaptureFailed. It shares the PPLL_V shape with onCaptureCompleted
		/// but is kept in its own field.
		/// </summary>
		static Delegate cb_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onCaptureFailed delegate once and returns the cached copy on later requests.
		/// </summary>
		static Delegate GetOnCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_Handler ()
		{
			if (cb_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_ == null)
				cb_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_);
			return cb_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_;
		}

		/// <summary>
		/// The second argument is resolved to the CameraCaptureFailure class rather than to an
		/// interface. The peer lookup therefore produces an object of that managed class.
		/// </summary>
		static void n_OnCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the failure reference owned by the JNI caller.
			var p1 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.CameraCaptureFailure> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for onCaptureFailed.
		/// </summary>
		IntPtr id_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_;
		/// <summary>
		/// Passes the failed request and failure object to Java. A null for either becomes a Java
		/// null.
		/// </summary>
		public unsafe void OnCaptureFailed (AndroidX.Camera.Core.Impl.IRequestProcessorRequest p0, AndroidX.Camera.Core.Impl.CameraCaptureFailure p1)
		{
			if (id_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_ == IntPtr.Zero)
				id_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_ = JNIEnv.GetMethodID (class_ref, "onCaptureFailed", "(Landroidx/camera/core/impl/RequestProcessor$Request;Landroidx/camera/core/impl/CameraCaptureFailure;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureFailed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureFailure_, __args);
		}

		/// <summary>
		/// Cached delegate for onCaptureProgressed.
		/// </summary>
		static Delegate cb_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
#pragma warning disable 0169
		/// <summary>
		/// onCaptureProgressed has the same JNI signature as onCaptureCompleted. It still needs its
		/// own delegate and cache so each Java method lands on its own managed member.
		/// </summary>
		static Delegate GetOnCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_Handler ()
		{
			if (cb_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ == null)
				cb_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_);
			return cb_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
		}

		/// <summary>
		/// Forwards partial-result callbacks from Java to the managed OnCaptureProgressed,
		/// resolving request and result peers as in the completed case.
		/// </summary>
		static void n_OnCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.ICameraCaptureResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureProgressed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method-ID cache for onCaptureProgressed. Sharing the completed ID would send
		/// progress calls to onCaptureCompleted.
		/// </summary>
		IntPtr id_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_;
		/// <summary>
		/// Invokes onCaptureProgressed on the Java object with the request and partial result
		/// handles.
		/// </summary>
		public unsafe void OnCaptureProgressed (AndroidX.Camera.Core.Impl.IRequestProcessorRequest p0, AndroidX.Camera.Core.Impl.ICameraCaptureResult p1)
		{
			if (id_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ == IntPtr.Zero)
				id_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_ = JNIEnv.GetMethodID (class_ref, "onCaptureProgressed", "(Landroidx/camera/core/impl/RequestProcessor$Request;Landroidx/camera/core/impl/CameraCaptureResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureProgressed_Landroidx_camera_core_impl_RequestProcessor_Request_Landroidx_camera_core_impl_CameraCaptureResult_, __args);
		}

		/// <summary>
		/// Cached delegate for onCaptureSequenceAborted, whose only argument is an int.
		/// </summary>
		static Delegate cb_onCaptureSequenceAborted_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V takes env, this and one int, matching "(I)V".
		/// </summary>
		static Delegate GetOnCaptureSequenceAborted_IHandler ()
		{
			if (cb_onCaptureSequenceAborted_I == null)
				cb_onCaptureSequenceAborted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCaptureSequenceAborted_I);
			return cb_onCaptureSequenceAborted_I;
		}

		/// <summary>
		/// No object arguments reach this entry point, so the only peer lookup is for the callback
		/// itself. The int is forwarded unchanged.
		/// </summary>
		static void n_OnCaptureSequenceAborted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureSequenceAborted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCaptureSequenceAborted, zero until first use.
		/// </summary>
		IntPtr id_onCaptureSequenceAborted_I;
		/// <summary>
		/// Sends the int argument straight to Java in a one-slot array. No handle conversion is
		/// needed.
		/// </summary>
		public unsafe void OnCaptureSequenceAborted (int p0)
		{
			if (id_onCaptureSequenceAborted_I == IntPtr.Zero)
				id_onCaptureSequenceAborted_I = JNIEnv.GetMethodID (class_ref, "onCaptureSequenceAborted", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureSequenceAborted_I, __args);
		}

		/// <summary>
		/// Cached delegate for onCaptureSequenceCompleted, which takes an int and a long.
		/// </summary>
		static Delegate cb_onCaptureSequenceCompleted_IJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIJ_V fixes the order as int then long, matching "(IJ)V"; swapping them
		/// would misread both values.
		/// </summary>
		static Delegate GetOnCaptureSequenceCompleted_IJHandler ()
		{
			if (cb_onCaptureSequenceCompleted_IJ == null)
				cb_onCaptureSequenceCompleted_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_OnCaptureSequenceCompleted_IJ);
			return cb_onCaptureSequenceCompleted_IJ;
		}

		/// <summary>
		/// Forwards the int and long unchanged. Like the aborted case, only the callback itself
		/// needs a peer lookup.
		/// </summary>
		static void n_OnCaptureSequenceCompleted_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureSequenceCompleted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onCaptureSequenceCompleted.
		/// </summary>
		IntPtr id_onCaptureSequenceCompleted_IJ;
		public unsafe void OnCaptureSequenceCompleted (int p0, long p1)
		{
			if (id_onCaptureSequenceCompleted_IJ == IntPtr.Zero)
				id_onCaptureSequenceCompleted_IJ = JNIEnv.GetMethodID (class_ref, "onCaptureSequenceCompleted", "(IJ)V");
			// Slot 0 is the int and slot 1 the long, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureSequenceCompleted_IJ, __args);
		}

		/// <summary>
		/// Cached delegate for onCaptureStarted, which takes a request and two longs.
		/// </summary>
		static Delegate cb_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLJJ_V is env, this, an object reference and two longs. Only the first
		/// argument needs peer resolution.
		/// </summary>
		static Delegate GetOnCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJHandler ()
		{
			if (cb_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ == null)
				cb_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_V) n_OnCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ);
			return cb_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ;
		}

		/// <summary>
		/// Resolves the request to its managed peer and passes both longs through untouched.
		/// </summary>
		static void n_OnCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCaptureStarted, looked up on first use against class_ref.
		/// </summary>
		IntPtr id_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ;
		public unsafe void OnCaptureStarted (AndroidX.Camera.Core.Impl.IRequestProcessorRequest p0, long p1, long p2)
		{
			if (id_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ == IntPtr.Zero)
				id_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ = JNIEnv.GetMethodID (class_ref, "onCaptureStarted", "(Landroidx/camera/core/impl/RequestProcessor$Request;JJ)V");
			// Three slots: request handle, then the two longs in the order given.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onCaptureStarted_Landroidx_camera_core_impl_RequestProcessor_Request_JJ, __args);
		}

		/// <summary>
		/// Java interface name paired with this invoker type. It supplies java_class_ref for
		/// Validate, ThresholdType and JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/RequestProcessor$Callback", typeof (IRequestProcessorCallbackInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.camera.core.impl']/class[@name='RequestProcessor.Request']"
	[Register ("androidx/camera/core/impl/RequestProcessor$Request", DoNotGenerateAcw=true)]
	internal class IRequestProcessorRequestInvoker : global::Java.Lang.Object, IRequestProcessorRequest {
		/// <summary>
		/// Global reference to the runtime class of the wrapped request object. The getters below
		/// look up their method IDs against it.
		/// </summary>
		IntPtr class_ref;

		public static IRequestProcessorRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (handle, transfer);
		}

		/// <summary>
		/// Checks before base construction that the handle implements RequestProcessor.Request, and
		/// throws InvalidCastException with the actual class name if it does not.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.impl.RequestProcessor.Request"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same setup as the callback invoker: the handle is validated first, then its runtime
		/// class is pinned as a global reference and the temporary local reference is freed.
		/// </summary>
		public IRequestProcessorRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Cached delegate for the getParameters entry point.
		/// </summary>
		static Delegate cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// Returns the managed implementation's Parameters to Java as a new local reference. The
		/// Java caller's frame then owns it.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		IntPtr id_getParameters;
		public unsafe global::AndroidX.Camera.Core.Impl.IConfig Parameters {
			get {
				// Looks up getParameters on first read and reuses the ID afterwards.
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Landroidx/camera/core/impl/Config;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// resulting wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IConfig> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getTargetOutputConfigIds.
		/// </summary>
		static Delegate cb_getTargetOutputConfigIds;
#pragma warning disable 0169
		static Delegate GetGetTargetOutputConfigIdsHandler ()
		{
			if (cb_getTargetOutputConfigIds == null)
				cb_getTargetOutputConfigIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTargetOutputConfigIds);
			return cb_getTargetOutputConfigIds;
		}

		/// <summary>
		/// Turns the managed list of Java Integer objects into a java.util.List local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetTargetOutputConfigIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.TargetOutputConfigIds);
		}
#pragma warning restore 0169

		IntPtr id_getTargetOutputConfigIds;
		/// <summary>
		/// Reads the Java list and presents it as an IList of Java Integer objects.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> TargetOutputConfigIds {
			get {
				if (id_getTargetOutputConfigIds == IntPtr.Zero)
					id_getTargetOutputConfigIds = JNIEnv.GetMethodID (class_ref, "getTargetOutputConfigIds", "()Ljava/util/List;");
				// The returned local reference is passed with TransferLocalRef, so the list
				// wrapper takes over its release.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTargetOutputConfigIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getTemplateId.
		/// </summary>
		static Delegate cb_getTemplateId;
#pragma warning disable 0169
		static Delegate GetGetTemplateIdHandler ()
		{
			if (cb_getTemplateId == null)
				cb_getTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTemplateId);
			return cb_getTemplateId;
		}

		/// <summary>
		/// An int return needs no handle conversion, so the managed value goes straight back to
		/// Java.
		/// </summary>
		static int n_GetTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Camera.Core.Impl.IRequestProcessorRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTemplateId, zero until the property is first read.
		/// </summary>
		IntPtr id_getTemplateId;
		public unsafe int TemplateId {
			get {
				if (id_getTemplateId == IntPtr.Zero)
					id_getTemplateId = JNIEnv.GetMethodID (class_ref, "getTemplateId", "()I");
				// Reads the Java int directly with CallIntMethod; no wrapper or reference handling
				// is involved.
				return JNIEnv.CallIntMethod (Handle, id_getTemplateId);
			}
		}

		/// <summary>
		/// Describes RequestProcessor.Request for this invoker. java_class_ref, ThresholdType and
		/// JniPeerMembers all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/impl/RequestProcessor$Request", typeof (IRequestProcessorRequestInvoker));
	}
}
