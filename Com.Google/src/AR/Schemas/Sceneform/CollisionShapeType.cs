/*
 * Exposes a Java class of collision shape codes as int constants: Box is 0 and Sphere is 1. It
 * also maps a code to its text through the Java class's static names array and its name method,
 * both reached over JNI through a shared registry.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CollisionShapeType']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/CollisionShapeType", DoNotGenerateAcw=true)]
	public sealed partial class CollisionShapeType : global::Java.Lang.Object
	{
		/// <summary>
		/// Registry bound to the Java class. Names and Name resolve their static field and method
		/// through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/CollisionShapeType", typeof (CollisionShapeType));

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
		/// Wraps an existing Java instance. The class exposes no public constructor, so peers come
		/// only from the runtime.
		/// </summary>
		internal CollisionShapeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CollisionShapeType']/field[@name='Box']"
		[Register ("Box")]
		public const int Box = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CollisionShapeType']/field[@name='Sphere']"
		[Register ("Sphere")]
		public const int Sphere = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CollisionShapeType']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			// Every read fetches the static String[] field from Java again and wraps it as an
			// IList<string>. A caller reading it inside a loop should hold on to the result.
			get {
				var jarray = _members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (jarray.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CollisionShapeType']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			// Passes the code straight to Java's name(int). For example, Name(Sphere) sends 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				// GetString turns the returned Java string into a .NET string. With
				// TransferLocalRef, it also releases the JNI local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
