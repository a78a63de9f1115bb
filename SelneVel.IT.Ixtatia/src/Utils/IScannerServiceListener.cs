/*
 * Connects a Java listener with two callbacks to managed code: one takes a string and returns a
 * ScannerValidationResult, the other takes no arguments. The invoker wraps an existing Java
 * object, caches its class as a global reference, looks up method IDs on first use, and calls
 * through JNI. Its static n_ methods receive calls from Java, resolve the managed peer, and
 * forward them; the data callback's result is handed back to Java as a local handle. The
 * implementor sends the data callback to a delegate whose return value becomes the result, and
 * raises an EventHandler for the proceed-button callback.
 */
using Android.Runtime;
using System;

namespace SelneVel.IT.Ixtatia.Utils
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.ixtatia.utils']/interface[@name='IScannerServiceListener']"
    [global::Android.Runtime.RegisterAttribute ("ch/post/it/ixtatia/utils/IScannerServiceListener", DoNotGenerateAcw=true)]
    internal class IScannerServiceListenerInvoker : global::Java.Lang.Object, IScannerServiceListener {

        /// <summary>
        /// Global reference to the wrapped object's runtime class, used for method ID lookups;
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Interface class handle from _members; only Validate uses it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IScannerServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IScannerServiceListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects, before the base constructor runs, any handle whose Java object does not
        /// implement this interface, throwing InvalidCastException with the actual class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "selnevel.it.ixtatia.utils.IScannerServiceListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only while it is set, then zeroes it, so repeated Dispose
        /// calls are harmless.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the local class reference to a global one so it survives the current JNI frame,
        /// then frees the local one.
        /// </summary>
        public IScannerServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate; the cast gives it an object return, unlike the void callbacks.
        /// </summary>
        private static Delegate cb_OnScannerData_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnScannerData_Ljava_lang_String_Handler ()
        {
            if (cb_OnScannerData_Ljava_lang_String_ == null)
                cb_OnScannerData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnScannerData_Ljava_lang_String_);
            return cb_OnScannerData_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java: resolves the peer and the string without taking ownership, calls
        /// OnScannerData, and returns the result as a new local handle that the Java caller
        /// receives.
        /// </summary>
        static IntPtr n_OnScannerData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScannerServiceListener __this = global::Java.Lang.Object.GetObject<SelneVel.IT.Ixtatia.Utils.IScannerServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnScannerData (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for one String argument returning a ScannerValidationResult object, looked up
        /// on the first call.
        /// </summary>
        IntPtr id_OnScannerData_Ljava_lang_String_;
        /// <summary>
        /// The returned local reference is handed to the wrapper through TransferLocalRef, so only
        /// the argument string's local reference is deleted here.
        /// </summary>
        public unsafe ScannerValidationResult? OnScannerData (string? p0)
        {
            if (id_OnScannerData_Ljava_lang_String_ == IntPtr.Zero)
                id_OnScannerData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnScannerData", "(Ljava/lang/String;)Lch/post/it/ixtatia/utils/ScannerValidationResult;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            var __rm = global::Java.Lang.Object.GetObject<ScannerValidationResult> (JNIEnv.CallObjectMethod (Handle, id_OnScannerData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for the no-argument proceed-button callback.
        /// </summary>
        private static Delegate cb_OnScannerTappedProceedButton;
#pragma warning disable 0169
        static Delegate GetOnScannerTappedProceedButtonHandler ()
        {
            if (cb_OnScannerTappedProceedButton == null)
                cb_OnScannerTappedProceedButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScannerTappedProceedButton);
            return cb_OnScannerTappedProceedButton;
        }

        /// <summary>
        /// Called from Java; it resolves the peer and forwards the call without arguments.
        /// </summary>
        static void n_OnScannerTappedProceedButton (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IScannerServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnScannerTappedProceedButton ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the signature with no arguments and a void return, looked up on the first
        /// call.
        /// </summary>
        IntPtr id_OnScannerTappedProceedButton;
        public void OnScannerTappedProceedButton ()
        {
            if (id_OnScannerTappedProceedButton == IntPtr.Zero)
                id_OnScannerTappedProceedButton = JNIEnv.GetMethodID (class_ref, "OnScannerTappedProceedButton", "()V");
            JNIEnv.CallVoidMethod (Handle, id_OnScannerTappedProceedButton);
        }

        /// <summary>
        /// Java type name and managed type behind JniPeerMembers, ThresholdType and java_class_ref.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ch/post/it/ixtatia/utils/IScannerServiceListener", typeof (IScannerServiceListenerInvoker));
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.ixtatia.utils']/interface[@name='IScannerServiceListener']"
    [Register ("mono/ch/post/it/ixtatia/utils/IScannerServiceListenerImplementor")]
    internal sealed class IScannerServiceListenerImplementor : global::Java.Lang.Object, IScannerServiceListener {
        /// <summary>
        /// Sender for the proceed-button handler; the data handler receives only the string.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates and finishes the Java instance through its no-argument constructor, taking over
        /// the local reference, and then stores sender.
        /// </summary>
        public IScannerServiceListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/post/it/ixtatia/utils/IScannerServiceListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        #pragma warning disable 0649
        /// <summary>
        /// Delegate that decides the validation result for each scanned string; it is null until
        /// set.
        /// </summary>
        public ScannerServiceOnScannerDataHandler? OnScannerDataHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Returns the handler's result, or null when no handler is set. The local copy keeps a
        /// handler removed mid-call from causing a null invocation.
        /// </summary>
        public ScannerValidationResult? OnScannerData (string? p0)
        {
            var __h = OnScannerDataHandler;
            return __h != null ? __h (p0) : default;
        }

        #pragma warning disable 0649
        /// <summary>
        /// Handler for the proceed-button callback; it is null until attached.
        /// </summary>
        public EventHandler? OnScannerTappedProceedButtonHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Raises the handler with sender and an empty EventArgs; with no handler attached, nothing
        /// happens.
        /// </summary>
        public void OnScannerTappedProceedButton ()
        {
            var __h = OnScannerTappedProceedButtonHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        /// <summary>
        /// Returns true only when both handler fields are null.
        /// </summary>
        internal static bool __IsEmpty (IScannerServiceListenerImplementor value)
        {
            return value.OnScannerDataHandler == null && value.OnScannerTappedProceedButtonHandler == null;
        }
    }
}
