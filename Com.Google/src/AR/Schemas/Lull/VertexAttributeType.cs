/*
 * Exposes a Java class of integer constants that name vertex attribute formats, plus lookups that
 * turn a constant into text. The constants are fixed in managed code, so reading them needs no JNI
 * call. Name and Names call the Java class through the static _members table on each use. The
 * values run from 0 to 7 but are declared out of numeric order: Vec2us is 5 while Vec3f is 3, and
 * Vec4ub is 7 while Vec4us is 6.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']"
	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/lull/VertexAttributeType", DoNotGenerateAcw=true)]
	public sealed class VertexAttributeType : global::Java.Lang.Object {
		/// <summary>
		/// Single lookup table for this class; Name and Names resolve their Java members through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/VertexAttributeType", typeof (VertexAttributeType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is internal, so this sealed class can't be created outside the
		/// assembly; it wraps Java references passed in by the runtime.
		/// </summary>
		internal VertexAttributeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Empty']"
		[Register ("Empty")]
		public const int Empty = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Scalar1f']"
		[Register ("Scalar1f")]
		public const int Scalar1f = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec2f']"
		[Register ("Vec2f")]
		public const int Vec2f = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec2us']"
		[Register ("Vec2us")]
		public const int Vec2us = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec3f']"
		[Register ("Vec3f")]
		public const int Vec3f = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec4f']"
		[Register ("Vec4f")]
		public const int Vec4f = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec4ub']"
		[Register ("Vec4ub")]
		public const int Vec4ub = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='Vec4us']"
		[Register ("Vec4us")]
		public const int Vec4us = (int) 6;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			// Name passes the int to Java's static name(int) and converts the returned Java string
			// to a managed string. For example, Name(Vec4ub) sends 7 and returns the text Java
			// gives for 7.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				// A static call has no instance handle, so nothing needs KeepAlive and the finally
				// block is empty.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion release the Java string's local reference
				// after copying its text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeType']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				// Each read fetches the Java static names array again and builds a new managed
				// list from it, so reading Names in a loop repeats the JNI call every time.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
