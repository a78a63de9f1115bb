/*
 * Wraps a Java recording configuration object so managed code can read and set its recording
 * options through JNI. Every getter and setter passes a constant key of the form name.signature,
 * the instance and any packed arguments to the shared _members table. That table makes the Java
 * call and returns the raw result, which is then wrapped. Setters return a RecordingConfig wrapped
 * from Java's return value, so calls can be chained. Each member also has a cached delegate and a
 * static n_ entry point that the runtime can register, so that Java calls on a managed subclass
 * reach the managed virtual member. Construction with a Session creates the Java object first and
 * then binds this wrapper to its handle.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.AR.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']"
    [Register("com/google/ar/core/RecordingConfig", DoNotGenerateAcw = true)]
    public class RecordingConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer table bound to the same Java class name as the Register attribute and to this
        /// managed type; every instance call, constructor, handle lookup and threshold value in
        /// this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/RecordingConfig", typeof (RecordingConfig));

        /// <summary>
        /// Raw JNI class handle resolved from the peer table, available to other code in the
        /// assembly that needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's peer table, so calls made through the base
        /// resolve against com/google/ar/core/RecordingConfig; the attributes hide it from
        /// debuggers and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Java class handle the base class works with; it comes from the same peer table as
        /// class_ref, so both name the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the type registered in the peer table, which
        /// stays RecordingConfig even when the runtime object is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer tells the base whether
        /// this wrapper takes over the given reference or only borrows it. The other constructors
        /// start from IntPtr.Zero and return at once if a handle is already set. Otherwise they
        /// create the Java object, adopt its local reference and then run the matching Java
        /// constructor. The Session one passes IntPtr.Zero for a null session and keeps the session
        /// alive until that call finishes.
        /// </summary>
        protected RecordingConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/constructor[@name='RecordingConfig' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        protected unsafe RecordingConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { const string __id = "()V"; if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) return; var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null); SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef); _members.InstanceMethods.FinishCreateInstance (__id, this, null); }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/constructor[@name='RecordingConfig' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Session']]"
        [Register(".ctor", "(Lcom/google/ar/core/Session;)V", "")]
        public unsafe RecordingConfig (global::Com.Google.AR.Core.Session session) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { const string __id = "(Lcom/google/ar/core/Session;)V"; if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) return; try { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle); var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args); SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef); _members.InstanceMethods.FinishCreateInstance (__id, this, __args); } finally { global::System.GC.KeepAlive (session); } }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of AutoStopOnPause; it starts null and is
        /// filled on first request.
        /// </summary>
        static Delegate cb_getAutoStopOnPause;
        /// <summary>
        /// Named as the handler in the getter's Register attribute; builds the delegate around
        /// n_GetAutoStopOnPause once and returns that same instance on later calls.
        /// </summary>
        static Delegate GetGetAutoStopOnPauseHandler () { if (cb_getAutoStopOnPause == null) cb_getAutoStopOnPause = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAutoStopOnPause)); return cb_getAutoStopOnPause; }
        /// <summary>
        /// Entry point Java reaches through the registered delegate: it finds the managed object
        /// for the Java this without taking over that reference, then reads the virtual property so
        /// a managed override supplies the value.
        /// </summary>
        static bool n_GetAutoStopOnPause (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return __this.AutoStopOnPause; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='getAutoStopOnPause' and count(parameter)=0]"
        public virtual unsafe bool AutoStopOnPause { [Register("getAutoStopOnPause", "()Z", "GetGetAutoStopOnPauseHandler")] get { const string __id = "getAutoStopOnPause.()Z"; var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null); return __rm; } }

        /// <summary>
        /// Cached delegate for the deprecated file path getter.
        /// </summary>
        static Delegate cb_getMp4DatasetFilePath;
        /// <summary>
        /// Marked obsolete because it refers to n_GetMp4DatasetFilePath, which is obsolete;
        /// references to obsolete members from inside an obsolete member raise no obsolete warning.
        /// </summary>
        [Obsolete]
        static Delegate GetGetMp4DatasetFilePathHandler () { if (cb_getMp4DatasetFilePath == null) cb_getMp4DatasetFilePath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMp4DatasetFilePath)); return cb_getMp4DatasetFilePath; }
        /// <summary>
        /// Reads the obsolete property, likewise without a warning, and turns the managed string
        /// into a new Java string reference that is handed back to the Java caller.
        /// </summary>
        [Obsolete]
        static IntPtr n_GetMp4DatasetFilePath (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.NewString (__this.Mp4DatasetFilePath); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='getMp4DatasetFilePath' and count(parameter)=0]"
        [Obsolete ("deprecated")]
        public virtual unsafe string Mp4DatasetFilePath { [Register("getMp4DatasetFilePath", "()Ljava/lang/String;", "GetGetMp4DatasetFilePathHandler")] get { const string __id = "getMp4DatasetFilePath.()Ljava/lang/String;"; var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null); return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef); } }

        /// <summary>
        /// Cached delegate for the dataset Uri getter, filled on first request.
        /// </summary>
        static Delegate cb_getMp4DatasetUri;
        /// <summary>
        /// Built once from n_GetMp4DatasetUri and reused afterwards; named in the Mp4DatasetUri
        /// getter's Register attribute.
        /// </summary>
        static Delegate GetGetMp4DatasetUriHandler () { if (cb_getMp4DatasetUri == null) cb_getMp4DatasetUri = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMp4DatasetUri)); return cb_getMp4DatasetUri; }
        /// <summary>
        /// Returns the Uri from the virtual property as a fresh local JNI reference, the form a
        /// Java caller receives for an object result.
        /// </summary>
        static IntPtr n_GetMp4DatasetUri (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.Mp4DatasetUri); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='getMp4DatasetUri' and count(parameter)=0]"
        public virtual unsafe global::Android.Net.Uri Mp4DatasetUri { [Register("getMp4DatasetUri", "()Landroid/net/Uri;", "GetGetMp4DatasetUriHandler")] get { const string __id = "getMp4DatasetUri.()Landroid/net/Uri;"; var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null); return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } }

        /// <summary>
        /// Cached delegate for the rotation getter.
        /// </summary>
        static Delegate cb_getRecordingRotation;
        /// <summary>
        /// Builds the delegate around n_GetRecordingRotation on the first call and returns the
        /// cached one after that.
        /// </summary>
        static Delegate GetGetRecordingRotationHandler () { if (cb_getRecordingRotation == null) cb_getRecordingRotation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRecordingRotation)); return cb_getRecordingRotation; }
        /// <summary>
        /// Returns the int from the virtual RecordingRotation. Ints cross JNI as plain values, so
        /// neither this method nor the getter handles any reference; the getter just returns what
        /// InvokeVirtualInt32Method gives back.
        /// </summary>
        static int n_GetRecordingRotation (IntPtr jnienv, IntPtr native__this) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return __this.RecordingRotation; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='getRecordingRotation' and count(parameter)=0]"
        public virtual unsafe int RecordingRotation { [Register("getRecordingRotation", "()I", "GetGetRecordingRotationHandler")] get { const string __id = "getRecordingRotation.()I"; var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null); return __rm; } }

        /// <summary>
        /// Cached delegate for the addTrack callback; the Track parameter type is part of its name.
        /// </summary>
        static Delegate cb_addTrack_Lcom_google_ar_core_Track_;
        /// <summary>
        /// Builds the delegate around n_AddTrack_Lcom_google_ar_core_Track_ once and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetAddTrack_Lcom_google_ar_core_Track_Handler () { if (cb_addTrack_Lcom_google_ar_core_Track_ == null) cb_addTrack_Lcom_google_ar_core_Track_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddTrack_Lcom_google_ar_core_Track_)); return cb_addTrack_Lcom_google_ar_core_Track_; }
        /// <summary>
        /// Wraps both the Java this and the Java track argument without taking ownership, since
        /// those references belong to the Java caller. It then returns the managed AddTrack result
        /// as a new local reference. The managed AddTrack packs the track handle, or IntPtr.Zero
        /// for null, and keeps track alive until the Java call returns.
        /// </summary>
        static IntPtr n_AddTrack_Lcom_google_ar_core_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); var track = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (native_track, JniHandleOwnership.DoNotTransfer); IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddTrack (track)); return __ret; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='addTrack' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Track']]"
        [Register("addTrack", "(Lcom/google/ar/core/Track;)Lcom/google/ar/core/RecordingConfig;", "GetAddTrack_Lcom_google_ar_core_Track_Handler")]
        public virtual unsafe RecordingConfig AddTrack(global::Com.Google.AR.Core.Track track) { try { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle); var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addTrack.(Lcom/google/ar/core/Track;)Lcom/google/ar/core/RecordingConfig;", this, __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally { global::System.GC.KeepAlive (track); } }

        /// <summary>
        /// Cached delegate for the setAutoStopOnPause callback.
        /// </summary>
        static Delegate cb_setAutoStopOnPause_Z;
        /// <summary>
        /// Builds the delegate around n_SetAutoStopOnPause_Z on first request and reuses it.
        /// </summary>
        static Delegate GetSetAutoStopOnPause_ZHandler () { if (cb_setAutoStopOnPause_Z == null) cb_setAutoStopOnPause_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetAutoStopOnPause_Z)); return cb_setAutoStopOnPause_Z; }
        /// <summary>
        /// Passes the bool straight to the virtual SetAutoStopOnPause and returns the resulting
        /// RecordingConfig as a local reference. The managed setter wraps Java's returned object
        /// with TransferLocalRef, taking over that reference.
        /// </summary>
        static IntPtr n_SetAutoStopOnPause_Z (IntPtr jnienv, IntPtr native__this, bool enable) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.SetAutoStopOnPause (enable)); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='setAutoStopOnPause' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setAutoStopOnPause", "(Z)Lcom/google/ar/core/RecordingConfig;", "GetSetAutoStopOnPause_ZHandler")]
        public virtual unsafe RecordingConfig SetAutoStopOnPause(bool enable) { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue (enable); var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAutoStopOnPause.(Z)Lcom/google/ar/core/RecordingConfig;", this, __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef); }

        /// <summary>
        /// Cached delegate for the deprecated file path setter.
        /// </summary>
        static Delegate cb_setMp4DatasetFilePath_Ljava_lang_String_;
        /// <summary>
        /// Obsolete for the same reason as the getter's handler: it refers to an obsolete entry
        /// point.
        /// </summary>
        [Obsolete]
        static Delegate GetSetMp4DatasetFilePath_Ljava_lang_String_Handler () { if (cb_setMp4DatasetFilePath_Ljava_lang_String_ == null) cb_setMp4DatasetFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetMp4DatasetFilePath_Ljava_lang_String_)); return cb_setMp4DatasetFilePath_Ljava_lang_String_; }
        /// <summary>
        /// Copies the Java string argument into a managed string without releasing the caller's
        /// reference, then calls the obsolete virtual setter. The managed setter makes its own Java
        /// string and deletes that local reference in a finally block, so it is released even when
        /// the Java call throws.
        /// </summary>
        [Obsolete]
        static IntPtr n_SetMp4DatasetFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mp4DatasetFilePath) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); var mp4DatasetFilePath = JNIEnv.GetString (native_mp4DatasetFilePath, JniHandleOwnership.DoNotTransfer); IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMp4DatasetFilePath (mp4DatasetFilePath)); return __ret; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='setMp4DatasetFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Obsolete ("deprecated")]
        [Register("setMp4DatasetFilePath", "(Ljava/lang/String;)Lcom/google/ar/core/RecordingConfig;", "GetSetMp4DatasetFilePath_Ljava_lang_String_Handler")]
        public virtual unsafe RecordingConfig SetMp4DatasetFilePath(string? mp4DatasetFilePath) { IntPtr native_mp4DatasetFilePath = JNIEnv.NewString (mp4DatasetFilePath); try { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue (native_mp4DatasetFilePath); var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMp4DatasetFilePath.(Ljava/lang/String;)Lcom/google/ar/core/RecordingConfig;", this, __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally { JNIEnv.DeleteLocalRef (native_mp4DatasetFilePath); } }

        /// <summary>
        /// Cached delegate for the dataset Uri setter.
        /// </summary>
        static Delegate cb_setMp4DatasetUri_Landroid_net_Uri_;
        /// <summary>
        /// Builds the delegate around n_SetMp4DatasetUri_Landroid_net_Uri_ once and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetSetMp4DatasetUri_Landroid_net_Uri_Handler () { if (cb_setMp4DatasetUri_Landroid_net_Uri_ == null) cb_setMp4DatasetUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetMp4DatasetUri_Landroid_net_Uri_)); return cb_setMp4DatasetUri_Landroid_net_Uri_; }
        /// <summary>
        /// Wraps the Java Uri argument as an Android.Net.Uri without taking ownership. The managed
        /// setter accepts null and passes IntPtr.Zero for it, and keeps the Uri alive until the
        /// Java call finishes.
        /// </summary>
        static IntPtr n_SetMp4DatasetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mp4DatasetUri) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); var mp4DatasetUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_mp4DatasetUri, JniHandleOwnership.DoNotTransfer); IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMp4DatasetUri (mp4DatasetUri)); return __ret; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='setMp4DatasetUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register("setMp4DatasetUri", "(Landroid/net/Uri;)Lcom/google/ar/core/RecordingConfig;", "GetSetMp4DatasetUri_Landroid_net_Uri_Handler")]
        public virtual unsafe RecordingConfig SetMp4DatasetUri(global::Android.Net.Uri? mp4DatasetUri) { try { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue ((mp4DatasetUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mp4DatasetUri).Handle); var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMp4DatasetUri.(Landroid/net/Uri;)Lcom/google/ar/core/RecordingConfig;", this, __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally { global::System.GC.KeepAlive (mp4DatasetUri); } }

        /// <summary>
        /// Cached delegate for the rotation setter.
        /// </summary>
        static Delegate cb_setRecordingRotation_I;
        /// <summary>
        /// Builds the delegate around n_SetRecordingRotation_I on the first call and returns the
        /// cached one after that.
        /// </summary>
        static Delegate GetSetRecordingRotation_IHandler () { if (cb_setRecordingRotation_I == null) cb_setRecordingRotation_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetRecordingRotation_I)); return cb_setRecordingRotation_I; }
        /// <summary>
        /// Forwards the int rotation unchanged. The managed setter does no range check either, so
        /// any int, such as 90 or -1, reaches Java exactly as given.
        /// </summary>
        static IntPtr n_SetRecordingRotation_I (IntPtr jnienv, IntPtr native__this, int rotation) { var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); return JNIEnv.ToLocalJniHandle (__this.SetRecordingRotation (rotation)); }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='RecordingConfig']/method[@name='setRecordingRotation' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setRecordingRotation", "(I)Lcom/google/ar/core/RecordingConfig;", "GetSetRecordingRotation_IHandler")]
        public virtual unsafe RecordingConfig SetRecordingRotation(int rotation) { JniArgumentValue* __args = stackalloc JniArgumentValue [1]; __args [0] = new JniArgumentValue (rotation); var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRecordingRotation.(I)Lcom/google/ar/core/RecordingConfig;", this, __args); return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.RecordingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef); }

    }
}
