/*
 * Exposes a Java class of integer constants that name what a vertex attribute holds, such as
 * position, colour or bone weights, with lookups that turn a constant into text. The nine
 * constants run from Invalid = 0 to BoneWeights = 8 and are fixed in managed code, so reading them
 * costs no JNI call. They are declared in alphabetical rather than numeric order: Position is 1
 * and Color is 2, while BoneIndices is 7. Name and Names reach the Java class through the static
 * _members table on each use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']"
	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/lull/VertexAttributeUsage", DoNotGenerateAcw=true)]
	public sealed class VertexAttributeUsage : global::Java.Lang.Object {
		/// <summary>
		/// Single lookup table for this class; Name and Names resolve their Java static members
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/VertexAttributeUsage", typeof (VertexAttributeUsage));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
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
		/// assembly; it only wraps Java references.
		/// </summary>
		internal VertexAttributeUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='BoneIndices']"
		[Register ("BoneIndices")]
		public const int BoneIndices = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='BoneWeights']"
		[Register ("BoneWeights")]
		public const int BoneWeights = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Color']"
		[Register ("Color")]
		public const int Color = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Invalid']"
		[Register ("Invalid")]
		public const int Invalid = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Normal']"
		[Register ("Normal")]
		public const int Normal = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Orientation']"
		[Register ("Orientation")]
		public const int Orientation = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Position']"
		[Register ("Position")]
		public const int Position = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='Tangent']"
		[Register ("Tangent")]
		public const int Tangent = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='TexCoord']"
		[Register ("TexCoord")]
		public const int TexCoord = (int) 3;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			// Name passes the int to Java's static name(int) and converts the returned Java string
			// to a managed string. For example, Name(Normal) sends 4 and returns the text Java
			// gives for 4.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				// A static call has no instance handle to keep alive, which is why the finally
				// block is empty.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion release the Java string's local reference
				// once its text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttributeUsage']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				// Each read fetches the Java static names array again and builds a new managed
				// list, so the result is not shared between reads and every access repeats the JNI
				// call.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
