/*
 * Connects a Java listener interface with five void callbacks to managed code, in both directions.
 * The invoker wraps an existing Java object: it caches a global reference to that object's class,
 * looks up each method ID on first use, and calls through JNI, turning strings and arrays into
 * local references that it frees after the call. Its static n_ methods are the entry points Java
 * calls: each resolves the managed peer from the handle, converts the arguments without taking
 * ownership, and forwards the call. The implementor is a Java-visible object that turns each
 * callback into a call to a public handler field, passing its stored sender and an EventArgs
 * subclass that carries the arguments.
 */
using System;
using Android.Runtime;
using SelneVel.IT.Ixtatia.Utils;

namespace SelneVel.IT.Ixtatia.Utils
{
    /// <summary>
    /// Event handler class.
    /// </summary>
    public class DelegateDataEventArgs: EventArgs
    {
        /// <summary>
        /// Holds the delegate-data string exactly as it was passed; it can be null, because the
        /// implementor forwards a nullable string unchanged.
        /// </summary>
        private string p0;

        public DelegateDataEventArgs(string p0)
        {
	        this.p0 = p0;
        }
    
        public string P0 {
            get { return p0; }
        }
    }
    
    /// <summary>
    /// Event handler class.
    /// </summary>
    public class SetTaskMessageEventArgs: EventArgs
    {
        /// <summary>
        /// Holds the task-message string as passed; it is null when the caller passed null.
        /// </summary>
        private string p0;

        public SetTaskMessageEventArgs(string p0)
        {
	        this.p0 = p0;
        }
    
        public string P0 {
            get { return p0; }
        }
    }
    
    /// <summary>
    /// Event handler class.
    /// </summary>
    public class ShowErrorMessageEventArgs: EventArgs
    {
        /// <summary>
        /// Holds the first of the two error-message strings; it keeps the same argument order as
        /// OnShowErrorMessage.
        /// </summary>
        private string p0;
        /// <summary>
        /// Holds the second error-message string.
        /// </summary>
        private string p1;

        public ShowErrorMessageEventArgs(string p0, string p1)
        {
	        this.p0 = p0;
	        this.p1 = p1;
        }
    
        public string P0 {
            get { return p0; }
        }
    
        public string P1 {
            get { return p1; }
        }
    }
    
    /// <summary>
    /// Event handler class.
    /// </summary>
    public class ShowScannedCodesEventArgs: EventArgs
    {
        /// <summary>
        /// Holds the array reference itself, not a copy. When the call arrives through
        /// n_OnShowScannedCodes, element changes made by a handler are copied back into the Java
        /// array afterwards.
        /// </summary>
        private string[] p0;

        public ShowScannedCodesEventArgs(string[] p0)
        {
	        this.p0 = p0;
        }
    
        public string[] P0 {
            get { return p0; }
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.ixtatia.utils']/interface[@name='IScannerServiceDelegateListener']"
    [global::Android.Runtime.RegisterAttribute ("ch/post/it/ixtatia/utils/IScannerServiceDelegateListener", DoNotGenerateAcw=true)]
    internal class IScannerServiceDelegateListenerInvoker : global::Java.Lang.Object, IScannerServiceDelegateListener {

        /// <summary>
        /// Global reference to the wrapped object's own runtime class, used for every method ID
        /// lookup. It is created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class handle of the interface type itself, taken from _members; Validate uses it for the
        /// instance-of check.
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
            // Returns the concrete class of the wrapped instance, not the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a raw handle as the managed interface; transfer states whether the caller's
        /// reference is taken over.
        /// </summary>
        public static IScannerServiceDelegateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IScannerServiceDelegateListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor receives the handle. A handle whose Java object does
        /// not implement the interface throws InvalidCastException naming its actual class, so no
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "selnevel.it.ixtatia.utils.IScannerServiceDelegateListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference only while it is set and then zeroes it, so a second
        /// Dispose does not delete it again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that would die with the current JNI frame. The
        /// constructor therefore promotes it to a global reference and frees the local one straight
        /// away.
        /// </summary>
        public IScannerServiceDelegateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached marshalling delegate; it is built on the first request and reused for every later
        /// request.
        /// </summary>
        private static Delegate cb_OnDelegateData_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that the runtime binds to the Java-side native method; the cast
        /// fixes its shape as two pointers plus one object argument with a void return.
        /// </summary>
        static Delegate GetOnDelegateData_Ljava_lang_String_Handler ()
        {
            if (cb_OnDelegateData_Ljava_lang_String_ == null)
                cb_OnDelegateData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDelegateData_Ljava_lang_String_);
            return cb_OnDelegateData_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java. The peer and the string are looked up with DoNotTransfer because the
        /// Java caller's frame still owns those references.
        /// </summary>
        static void n_OnDelegateData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScannerServiceDelegateListener __this = global::Java.Lang.Object.GetObject<SelneVel.IT.Ixtatia.Utils.IScannerServiceDelegateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnDelegateData (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, looked up once by name and by the JNI signature for one String
        /// argument and a void return.
        /// </summary>
        IntPtr id_OnDelegateData_Ljava_lang_String_;
        /// <summary>
        /// Wraps p0 in a new Java string, passes it in a one-element stack-allocated argument
        /// array, and deletes the local reference once the call returns.
        /// </summary>
        public unsafe void OnDelegateData (string? p0)
        {
            if (id_OnDelegateData_Ljava_lang_String_ == IntPtr.Zero)
                id_OnDelegateData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnDelegateData", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_OnDelegateData_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the no-argument callback, built on first request.
        /// </summary>
        private static Delegate? cb_OnFinishScanning;
#pragma warning disable 0169
        static Delegate GetOnFinishScanningHandler ()
        {
            if (cb_OnFinishScanning == null)
                cb_OnFinishScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinishScanning);
            return cb_OnFinishScanning;
        }

        /// <summary>
        /// Called from Java with no arguments; it only resolves the peer and forwards the call.
        /// </summary>
        static void n_OnFinishScanning (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IScannerServiceDelegateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnFinishScanning ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the signature with no arguments and a void return, looked up on the first
        /// call.
        /// </summary>
        IntPtr id_OnFinishScanning;
        /// <summary>
        /// Takes no arguments, so no local references are created or freed.
        /// </summary>
        public void OnFinishScanning ()
        {
            if (id_OnFinishScanning == IntPtr.Zero)
                id_OnFinishScanning = JNIEnv.GetMethodID (class_ref, "OnFinishScanning", "()V");
            JNIEnv.CallVoidMethod (Handle, id_OnFinishScanning);
        }

        /// <summary>
        /// Cached delegate for the task-message callback.
        /// </summary>
        private static Delegate cb_OnSetTaskMessage_Ljava_lang_String_;
        /// <summary>
        /// Per-instance method ID, looked up on the first call.
        /// </summary>
        private IntPtr id_OnSetTaskMessage_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnSetTaskMessage_Ljava_lang_String_Handler ()
        {
            if (cb_OnSetTaskMessage_Ljava_lang_String_ == null)
                cb_OnSetTaskMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSetTaskMessage_Ljava_lang_String_);
            return cb_OnSetTaskMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java: converts the peer and the string without taking ownership, then
        /// forwards the call.
        /// </summary>
        static void n_OnSetTaskMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScannerServiceDelegateListener __this = global::Java.Lang.Object.GetObject<SelneVel.IT.Ixtatia.Utils.IScannerServiceDelegateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSetTaskMessage (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Works the same way as OnDelegateData: it creates one Java string, makes the call, and
        /// deletes the string's local reference afterwards.
        /// </summary>
        public unsafe void OnSetTaskMessage (string? p0)
        {
            if (id_OnSetTaskMessage_Ljava_lang_String_ == IntPtr.Zero)
                id_OnSetTaskMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnSetTaskMessage", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_OnSetTaskMessage_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the two-string callback; its cast takes two object arguments.
        /// </summary>
        private static Delegate cb_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_;
        private IntPtr id_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_);
            return cb_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both strings in order, so p0 and p1 reach the implementation in the same
        /// positions Java sent them.
        /// </summary>
        static void n_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IScannerServiceDelegateListener __this = global::Java.Lang.Object.GetObject<SelneVel.IT.Ixtatia.Utils.IScannerServiceDelegateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnShowErrorMessage (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Creates two Java strings and passes them in signature order inside a two-element
        /// argument array; both local references are deleted after the call.
        /// </summary>
        public unsafe void OnShowErrorMessage (string? p0, string? p1)
        {
            if (id_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnShowErrorMessage", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_OnShowErrorMessage_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for the string-array callback.
        /// </summary>
        private static Delegate cb_OnShowScannedCodes_arrayLjava_lang_String_;
        private IntPtr id_OnShowScannedCodes_arrayLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnShowScannedCodes_arrayLjava_lang_String_Handler ()
        {
            if (cb_OnShowScannedCodes_arrayLjava_lang_String_ == null)
                cb_OnShowScannedCodes_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowScannedCodes_arrayLjava_lang_String_);
            return cb_OnShowScannedCodes_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Called from Java with a String array, which GetArray converts into a managed string
        /// array. After the implementation returns, CopyArray writes the managed elements back into
        /// the Java array, so element changes made on the managed side reach the Java caller.
        /// </summary>
        static void n_OnShowScannedCodes_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScannerServiceDelegateListener __this = global::Java.Lang.Object.GetObject<SelneVel.IT.Ixtatia.Utils.IScannerServiceDelegateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string[]? p0 = (string[]?) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.OnShowScannedCodes (p0);
            if (p0 != null)
                Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Builds a Java array from p0 and makes the call. For a non-null p0, CopyArray then brings
        /// any element changes made on the Java side back into p0 before the local reference is
        /// freed.
        /// </summary>
        public unsafe void OnShowScannedCodes (string[]? p0)
        {
            if (id_OnShowScannedCodes_arrayLjava_lang_String_ == IntPtr.Zero)
                id_OnShowScannedCodes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnShowScannedCodes", "([Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_OnShowScannedCodes_arrayLjava_lang_String_, __args);
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Pairs the Java type name with this managed type; JniPeerMembers, ThresholdType and
        /// java_class_ref all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ch/post/it/ixtatia/utils/IScannerServiceDelegateListener", typeof (IScannerServiceDelegateListenerInvoker));
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='selnevel.it.ixtatia.utils']/interface[@name='IScannerServiceDelegateListener']"
    [Register ("mono/ch/post/it/ixtatia/utils/IScannerServiceDelegateListenerImplementor")]
    internal sealed class IScannerServiceDelegateListenerImplementor : global::Java.Lang.Object, IScannerServiceDelegateListener {
        /// <summary>
        /// Object passed as sender to every handler that this implementor raises.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance creates the Java instance through its no-argument constructor and
        /// hands its local reference to this object. FinishCreateInstance completes construction,
        /// and only then is sender stored.
        /// </summary>
        public IScannerServiceDelegateListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/post/it/ixtatia/utils/IScannerServiceDelegateListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        #pragma warning disable 0649
        /// <summary>
        /// Public handler field that stays null until a handler is attached.
        /// </summary>
        public System.EventHandler<DelegateDataEventArgs> OnDelegateDataHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Copies the field into a local first, so a handler removed between the null check and the
        /// call cannot cause a null invocation; with no handler attached, the call does nothing.
        /// </summary>
        public void OnDelegateData (string? p0)
        {
            var __h = OnDelegateDataHandler;
            if (__h != null)
                __h (sender, new DelegateDataEventArgs (p0));
        }

        #pragma warning disable 0649
        /// <summary>
        /// Plain EventHandler, because this callback carries no data.
        /// </summary>
        public System.EventHandler OnFinishScanningHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Raises the handler with an empty EventArgs; with no handler attached, nothing happens.
        /// </summary>
        public void OnFinishScanning ()
        {
            var __h = OnFinishScanningHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        #pragma warning disable 0649
        /// <summary>
        /// Handler field for task messages; it is null until a handler is attached.
        /// </summary>
        public System.EventHandler<SetTaskMessageEventArgs> OnSetTaskMessageHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Wraps p0 in SetTaskMessageEventArgs and raises the handler, if one is set.
        /// </summary>
        public void OnSetTaskMessage (string? p0)
        {
            var __h = OnSetTaskMessageHandler;
            if (__h != null)
                __h (sender, new SetTaskMessageEventArgs (p0));
        }

        #pragma warning disable 0649
        /// <summary>
        /// Handler field for error messages; it is null until a handler is attached.
        /// </summary>
        public System.EventHandler<ShowErrorMessageEventArgs> OnShowErrorMessageHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Keeps the argument order: p0 becomes P0 and p1 becomes P1.
        /// </summary>
        public void OnShowErrorMessage (string? p0, string? p1)
        {
            var __h = OnShowErrorMessageHandler;
            if (__h != null)
                __h (sender, new ShowErrorMessageEventArgs (p0, p1));
        }

        #pragma warning disable 0649
        /// <summary>
        /// Handler field for scanned codes; it is null until a handler is attached.
        /// </summary>
        public System.EventHandler<ShowScannedCodesEventArgs> OnShowScannedCodesHandler;
        #pragma warning restore 0649

        /// <summary>
        /// Passes the same array reference to the handler, so any element changes the handler makes
        /// stay in the array the caller holds.
        /// </summary>
        public void OnShowScannedCodes (string[]? p0)
        {
            var __h = OnShowScannedCodesHandler;
            if (__h != null)
                __h (sender, new ShowScannedCodesEventArgs (p0));
        }

        /// <summary>
        /// Returns true only when all five handler fields are null, meaning no callback would reach
        /// any handler.
        /// </summary>
        internal static bool __IsEmpty (IScannerServiceDelegateListenerImplementor value)
        {
            return value.OnDelegateDataHandler == null && value.OnFinishScanningHandler == null && value.OnSetTaskMessageHandler == null && value.OnShowErrorMessageHandler == null && value.OnShowScannedCodesHandler == null;
        }
    }
}
