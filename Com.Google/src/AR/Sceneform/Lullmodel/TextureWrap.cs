/*
 * Maps the five texture wrapping modes of a Java class to short constants. Name and Names call
 * into the Java class through the shared _members table: Name sends one int code to the static
 * name method and returns its string, and Names reads the static names array field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel
{
	/// <summary>
	/// <para>The wrapping mode to use when sampling a texture.</para>
	/// </summary>
	/// <java-name>
	/// com/google/ar/sceneform/lullmodel/TextureWrap
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/TextureWrap", DoNotGenerateAcw=true)]
	public sealed class TextureWrap : global::Java.Lang.Object {

		/// <summary>
		/// Numbering starts at ClampToBorder = 0 and ends at Repeat = 4, which differs from the
		/// order listed in the Name documentation below; callers pass these constant values, not
		/// positions in that list.
		/// </summary>
		[Register ("ClampToBorder")]
		public const short ClampToBorder = 0;

		[Register ("ClampToEdge")]
		public const short ClampToEdge = 1;

		[Register ("MirroredRepeat")]
		public const short MirroredRepeat = 2;

		[Register ("MirrorClampToEdge")]
		public const short MirrorClampToEdge = 3;

		[Register ("Repeat")]
		public const short Repeat = 4;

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
		/// The runtime uses this to wrap an existing Java object; transfer says who owns the handle
		/// afterwards.
		/// </summary>
		internal TextureWrap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns the String name corresponding to these wrapping modes present in the schema.</para>
		/// </summary>
		/// <param name="e">
		/// <para>Must be of type { ClampToEdge, MirroredRepeat, Repeat, MirrorClampToEdge, ClampToBorder }.</para>
		/// </param>
		/// <returns>
		/// <para>The String name corresponding to this TextureWrap value.</para>
		/// </returns>
		/// <java-name>
		/// name
		/// </java-name>
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Name (int e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Calling Name(TextureWrap.Repeat) stores 4 here as the one argument, and the
				// managed side passes the value on without checking it.
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureWrap']/field[@name='names']"
		[Register ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			get {
				// GetObjectValue looks up the field by its name and String[] signature, and
				// FromJniHandle takes ownership of the returned local handle while building the
				// list from it.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/TextureWrap", typeof (TextureWrap));

		/// <summary>
		/// Hidden from the debugger and editor, this returns the peer table so that the
		/// Java.Lang.Object base uses the same class binding as the static members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
