/*
 * Mirrors the Java horizontal alignment codes Left 0, Center 1 and Right 2 as int constants, and
 * reaches the Java class through JNI for its names array and for Name lookups. Everything goes
 * through the static _members table bound to the Java class path, and the type holds no instance
 * state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	///  Horizontal alignment options for the layout table.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/LayoutHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutHorizontalAlignment : global::Java.Lang.Object {
		/// <summary>
		///  Horizontal alignment center.
		/// </summary>
		[global::Android.Runtime.Register ("Center")]
		public const int Center = (int) 1;
		/// <summary>
		///  Horizontal alignment left.
		/// </summary>
		[global::Android.Runtime.Register ("Left")]
		public const int Left = (int) 0;
		/// <summary>
		///  Horizontal alignment right.
		/// </summary>
		[global::Android.Runtime.Register ("Right")]
		public const int Right = (int) 2;

		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				// Fetches the Java static names String[] again on each get and converts it, and
				// the wrapper releases the transferred local reference afterwards.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// JNI class handle for this type, taken from the shared member table.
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
		/// Used only to wrap an existing Java object handle, with transfer saying whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		internal LayoutHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='LayoutHorizontalAlignment']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe new string Name (int e)
		{
			try {
				// Passes the int code as the single JNI argument to the static Java name(int),
				// then turns the returned string reference into a C# string and releases the local
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The JNI class path must match the Java class, since every member string used above is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/LayoutHorizontalAlignment", typeof (LayoutHorizontalAlignment));
	}
}
