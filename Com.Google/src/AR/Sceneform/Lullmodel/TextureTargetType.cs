/*
 * Mirrors a Java class that defines two texture binding targets as short constants, which callers
 * can use without any Java call. It also offers Name and Names, which reach the Java class through
 * the static _members table to turn a code into its string name or to fetch the whole string
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel
{
	/// <summary>
	/// <para>The target type to use when binding a texture. </para>
	/// </summary>
	/// <java-name>
	/// com/google/ar/sceneform/lullmodel/TextureTargetType
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/TextureTargetType", DoNotGenerateAcw=true)]
	public sealed class TextureTargetType : global::Java.Lang.Object {

		/// <summary>
		/// Standard2d is 0 and CubeMap is 1, and these numbers must match the Java side for values
		/// passed to Name to mean the same target.
		/// </summary>
		[Register ("Standard2d")]
		public const short Standard2d = 0;

		[Register ("CubeMap")]
		public const short CubeMap = 1;

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, both read from the peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TextureTargetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns the String name corresponding to these texture target types present in the schema.</para>
		/// </summary>
		/// <param name="e">
		/// <para>Must be &lt;Standard2d, CubeMap&gt;.</para>
		/// </param>
		/// <returns>
		/// <para>The String name corresponding to the TextureTargetType.</para>
		/// </returns>
		/// <java-name>
		/// name
		/// </java-name>
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Name (int e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				// The key joins the Java method name with its JNI signature, taking an int and
				// returning a String, and it must match the Java declaration exactly for the
				// lookup to succeed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureTargetType']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			get {
				// Each read fetches the static field again over JNI and wraps the returned array
				// handle as an IList<string>. The property is declared nullable, so callers should
				// check the result for null.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/TextureTargetType", typeof (TextureTargetType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
