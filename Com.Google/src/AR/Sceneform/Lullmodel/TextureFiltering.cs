/*
 * Exposes a Java class's six texture filtering codes to C# as short constants, plus two static
 * lookups that call into the Java runtime. The constants are compiled into callers and need no
 * Java call. Name and Names go through the static _members table, which finds the Java method or
 * field by name and JNI signature on the class given to it. Name sends one int code and returns a
 * managed string, while Names reads a Java string array field and wraps it as a list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel
{
	/// <summary>
	/// <para>The filtering mode to use when sampling a texture. </para>
	/// </summary>
	/// <java-name>
	/// com/google/ar/sceneform/lullmodel/TextureFiltering
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/TextureFiltering", DoNotGenerateAcw=true)]
	public sealed class TextureFiltering : global::Java.Lang.Object {

		/// <summary>
		/// Values 0 to 5 are plain C# constants, so a change on the Java side does not reach
		/// callers until these values are updated to match.
		/// </summary>
		[Register ("Nearest")]
		public const short Nearest = 0;

		[Register ("Linear")]
		public const short Linear = 1;

		[Register ("NearestMipmapNearest")]
		public const short NearestMipmapNearest = 2;

		[Register ("LinearMipmapNearest")]
		public const short LinearMipmapNearest = 3;

		[Register ("NearestMipmapLinear")]
		public const short NearestMipmapLinear = 4;

		[Register ("LinearMipmapLinear")]
		public const short LinearMipmapLinear = 5;

		/// <summary>
		/// Gives other code in this assembly the JNI handle of the Java class, taken from the same
		/// peer table as every other member.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal TextureFiltering (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns the String name corresponding to these filtering modes present in the schema.</para>
		/// </summary>
		/// <param name="e">
		/// <para>Must be of type { Nearest, Linear, NearestMipmapNearest, LinearMipmapNearest, NearestMipmapLinear, LinearMipmapLinear }.</para>
		/// </param>
		/// <returns>
		/// <para>The String name corresponding to this TextureFiltering value.</para>
		/// </returns>
		/// <java-name>
		/// name
		/// </java-name>
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Name (int e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A short constant such as Linear (1) widens implicitly to int, so
				// Name(TextureFiltering.Linear) sends 1 as the single argument that the (I)
				// signature expects.
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				// TransferLocalRef hands the returned local reference to GetString, which reads it
				// into a managed string and releases it, so a call does not keep a Java reference
				// alive.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureFiltering']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			get {
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Static initialization runs before any static member is used, so the getters above can
		/// rely on this table even though it is declared after them.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/TextureFiltering", typeof (TextureFiltering));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
