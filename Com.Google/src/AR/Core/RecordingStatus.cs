/*
 * Exposes the Java RecordingStatus enum to managed code: its three constants and its valueOf and
 * values methods are all reached through one peer table. Each constant property reads the Java
 * static field on every access and wraps the returned reference instead of storing it. ValueOf
 * sends a temporary Java string and frees it in a finally block, and Values converts the returned
 * Java array into a managed RecordingStatus array. The class is sealed and its constructor
 * internal, so code outside this assembly can neither create nor subclass it.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.AR.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']"
    [Register("com/google/ar/core/RecordingStatus", DoNotGenerateAcw = true)]
    public sealed class RecordingStatus : global::Java.Lang.Enum
    {
        /// <summary>
        /// Peer table for the Java enum class. The constant getters use its static fields and
        /// ValueOf and Values use its static methods, each keyed by name plus JNI type signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/RecordingStatus", typeof (RecordingStatus));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']/field[@name='IO_ERROR']"
        [Register("IO_ERROR")]
        public static global::Com.Google.AR.Core.RecordingStatus IoError { get { const string __id = "IO_ERROR.Lcom/google/ar/core/RecordingStatus;"; var __v = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef); } }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']/field[@name='NONE']"
        [Register("NONE")]
        public static global::Com.Google.AR.Core.RecordingStatus None { get { const string __id = "NONE.Lcom/google/ar/core/RecordingStatus;"; var __v = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef); } }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']/field[@name='OK']"
        [Register("OK")]
        public static global::Com.Google.AR.Core.RecordingStatus Ok { get { const string __id = "OK.Lcom/google/ar/core/RecordingStatus;"; var __v = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef); } }

        /// <summary>
        /// JNI class handle of the enum, resolved from the peer table.
        /// </summary>
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Gives the base class this enum's peer table; hidden from debuggers and editor
        /// completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Java class handle for base-class logic, taken from the same peer table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// The registered managed type, which for this sealed class is RecordingStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java enum constant; transfer decides whether the wrapper takes the
        /// reference over. There are no handler delegates here because every other member is static
        /// and the class cannot be subclassed.
        /// </summary>
        internal RecordingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/google/ar/core/RecordingStatus;", "")]
        public static unsafe global::Com.Google.AR.Core.RecordingStatus ValueOf(string name) { IntPtr native_name = JNIEnv.NewString (name); try { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue (native_name); var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/ar/core/RecordingStatus;", __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally { JNIEnv.DeleteLocalRef (native_name); } }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingStatus']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/google/ar/core/RecordingStatus;", "")]
        public static unsafe global::Com.Google.AR.Core.RecordingStatus[] Values() { var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/ar/core/RecordingStatus;", null); return (global::Com.Google.AR.Core.RecordingStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.AR.Core.RecordingStatus)); }
    }
}
