/*
 * Exposes the Java class LightingCubeFaceType to managed code. Its six int constants Nx, Ny, Nz,
 * Px, Py and Pz hold the values 0 to 5 and are compile-time copies, so reading them needs no JNI
 * call. Names and Name(int) go through _members on every use, one reading a Java static String
 * array and the other calling a Java static method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/LightingCubeFaceType", DoNotGenerateAcw=true)]
	public sealed class LightingCubeFaceType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='nx']"
		[global::Android.Runtime.Register ("nx")]
		public const int Nx = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='ny']"
		[global::Android.Runtime.Register ("ny")]
		public const int Ny = (int)1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='nz']"
		[global::Android.Runtime.Register ("nz")]
		public const int Nz = (int)2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='px']"
		[global::Android.Runtime.Register ("px")]
		public const int Px = (int)3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='py']"
		[global::Android.Runtime.Register ("py")]
		public const int Py = (int)4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='pz']"
		[global::Android.Runtime.Register ("pz")]
		public const int Pz = (int)5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/field[@name='names']"
		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string?>? Names {
			// Each read fetches the static field through JNI again and wraps the result; nothing
			// is cached in this class.
			get {
				// The id joins the Java field name to its JNI type, a String array.
				const string __id = "names.[Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field value's local reference to the returned list
				// wrapper.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the Java class handle held by _members to code in this assembly, hiding the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Interop base class at this type's lookup table rather than that of
		/// Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members, so they always match the registered Java
		/// class.
		/// </summary>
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
		/// Binds an existing Java reference; there is no public constructor, so managed code uses
		/// only the static members.
		/// </summary>
		internal LightingCubeFaceType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceType']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Name (int e)
		{
			// Example: Name(Px) sends 3 to the Java static name(int) and converts the returned
			// Java string with GetString; the result is declared nullable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for this class's static field and method, keyed by "name.signature"
		/// strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/sceneform/LightingCubeFaceType", typeof (LightingCubeFaceType));
	}
}
