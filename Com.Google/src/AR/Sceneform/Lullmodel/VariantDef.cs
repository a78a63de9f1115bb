/*
 * Defines the tag values a variant can carry, and reaches into the Java class for their text. The
 * thirteen sbyte constants run from None = 0 up to VariantMapDef = 12 and are compile-time values,
 * so reading them never crosses JNI. Names and Name, by contrast, call the Java class through the
 * static _members cache on every use. These are the values that VariantArrayDefImpl.ValueType is
 * compared against and that AddValueType takes, and tags 11 and 12 let one variant contain a
 * further array or map.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
    /// <summary>
    /// <para>A helper class that represents a variant in an array or a map.</para>
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']"
    [global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/VariantDef", DoNotGenerateAcw=true)]
    public sealed partial class VariantDef : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataBool']"
        [global::Android.Runtime.Register ("DataBool")]
        public const sbyte DataBool = (sbyte) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataBytes']"
        [global::Android.Runtime.Register ("DataBytes")]
        public const sbyte DataBytes = (sbyte) 10;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataFloat']"
        [global::Android.Runtime.Register ("DataFloat")]
        public const sbyte DataFloat = (sbyte) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataHashValue']"
        [global::Android.Runtime.Register ("DataHashValue")]
        public const sbyte DataHashValue = (sbyte) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataInt']"
        [global::Android.Runtime.Register ("DataInt")]
        public const sbyte DataInt = (sbyte) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataQuat']"
        [global::Android.Runtime.Register ("DataQuat")]
        public const sbyte DataQuat = (sbyte) 9;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataString']"
        [global::Android.Runtime.Register ("DataString")]
        public const sbyte DataString = (sbyte) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataVec2']"
        [global::Android.Runtime.Register ("DataVec2")]
        public const sbyte DataVec2 = (sbyte) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataVec3']"
        [global::Android.Runtime.Register ("DataVec3")]
        public const sbyte DataVec3 = (sbyte) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='DataVec4']"
        [global::Android.Runtime.Register ("DataVec4")]
        public const sbyte DataVec4 = (sbyte) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='NONE']"
        [global::Android.Runtime.Register ("NONE")]
        public const sbyte None = (sbyte) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='VariantArrayDef']"
        [global::Android.Runtime.Register ("VariantArrayDef")]
        public const sbyte VariantArrayDef = (sbyte) 11;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='VariantMapDef']"
        [global::Android.Runtime.Register ("VariantMapDef")]
        public const sbyte VariantMapDef = (sbyte) 12;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/field[@name='names']"
        [global::Android.Runtime.Register ("names")]
        public static global::System.Collections.Generic.IList<string> Names {
            // Reads the Java static String[] field anew on every access, with no caching here, so
            // keep the result in a local when indexing it repeatedly.
            get {
                // The key "names.[Ljava/lang/String;" names a static field called names whose JNI
                // type is String[]; it has to match the Java declaration exactly.
                var __v = _members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;");
                // Converts the Java array into a managed string list; TransferLocalRef hands the
                // local reference to the conversion, which releases it.
                return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class handle for VariantDef, taken from the cached peer type rather than looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's lookup cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, tells the base peer which Java class and managed type this wrapper
        /// stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Per-type cache of the Java class and of field and method IDs. VariantDef makes no
        /// instance calls, so only its StaticFields and StaticMethods parts are used.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/VariantDef", typeof (VariantDef));

        /// <summary>
        /// The only constructor wraps an existing Java reference, and it is not public, so the type
        /// is used through its constants and static members.
        /// </summary>
        internal VariantDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantDef']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
        public static unsafe string? Name (int e)
        {
            // Passes the tag as a Java int, so any sbyte constant widens without loss:
            // Name(VariantDef.DataVec3) sends 7, and the Java method supplies the text.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (e);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
                // JNIEnv.GetString copies the Java string into a managed one and, with
                // TransferLocalRef, frees the local reference. The result is declared nullable for
                // a null Java string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
