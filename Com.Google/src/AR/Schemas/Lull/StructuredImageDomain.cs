/*
 * Exposes a Java class of named sbyte tag constants to .NET, with two static lookups that go
 * through JNI: Names reads a static String[] field, and Name(int) calls a static method that maps
 * an int to a string. Every Java access is resolved through the shared _members table, which is
 * keyed by the JNI class name. The only constructor wraps an existing Java reference, so managed
 * code cannot create instances itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantDef']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/lull/VariantDef", DoNotGenerateAcw=true)]
	public sealed class VariantDef : global::Java.Lang.Object {
		/// <summary>
		/// The tags below run from 0 through 12 and no value repeats. They are sbyte, the same type
		/// as the valueType used by VariantArrayDefImpl. Because they are const fields, their
		/// values are compiled into callers and are not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DataBool")]
		public const sbyte DataBool = (sbyte) 1;

		[global::Android.Runtime.RegisterAttribute ("DataBytes")]
		public const sbyte DataBytes = (sbyte) 10;

		[global::Android.Runtime.RegisterAttribute ("DataFloat")]
		public const sbyte DataFloat = (sbyte) 3;

		[global::Android.Runtime.RegisterAttribute ("DataHashValue")]
		public const sbyte DataHashValue = (sbyte) 5;

		[global::Android.Runtime.RegisterAttribute ("DataInt")]
		public const sbyte DataInt = (sbyte) 2;

		[global::Android.Runtime.RegisterAttribute ("DataQuat")]
		public const sbyte DataQuat = (sbyte) 9;

		[global::Android.Runtime.RegisterAttribute ("DataString")]
		public const sbyte DataString = (sbyte) 4;

		[global::Android.Runtime.RegisterAttribute ("DataVec2")]
		public const sbyte DataVec2 = (sbyte) 6;

		[global::Android.Runtime.RegisterAttribute ("DataVec3")]
		public const sbyte DataVec3 = (sbyte) 7;

		[global::Android.Runtime.RegisterAttribute ("DataVec4")]
		public const sbyte DataVec4 = (sbyte) 8;

		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const sbyte None = (sbyte) 0;

		[global::Android.Runtime.RegisterAttribute ("VariantArrayDef")]
		public const sbyte VariantArrayDef = (sbyte) 11;

		[global::Android.Runtime.RegisterAttribute ("VariantMapDef")]
		public const sbyte VariantMapDef = (sbyte) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantDef']/field[@name='names']"
		[global::Android.Runtime.RegisterAttribute ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			get {
				// Each read fetches the field again over JNI, with no caching, and wraps the
				// result as a list. TransferLocalRef hands the returned local reference to that
				// list, so the reference is released rather than leaked.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static member table, so the Java.Lang.Object base resolves its JNI
			// lookups against this class and not a parent class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type held by
			// _members to the binding base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		internal VariantDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binding table for the Java class. Every field read, method call and class handle in this
		/// type goes through it, and because it is static it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/VariantDef", typeof (VariantDef));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantDef']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			// The lookup key joins the Java method name with its JNI signature: one int parameter,
			// returning String.
			const string __id = "name.(I)Ljava/lang/String;";
			try {
				// There is one argument slot on the stack, so nothing needs to be freed
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// For example, Name(3) sends 3 as a JNI int. The returned local reference is
				// turned into a .NET string and then released because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
