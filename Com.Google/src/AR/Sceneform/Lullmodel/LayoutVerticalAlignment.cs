/*
 * Mirrors the Java vertical alignment codes Top 0, Center 1 and Bottom 2 as int constants, and
 * reaches the Java class through JNI for its names array and for Name lookups. Everything runs
 * through the static _members table bound to the Java class path, and the type keeps no instance
 * state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	///  Vertical alignment options.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/LayoutVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutVerticalAlignment : global::Java.Lang.Object {
		/// <summary>
		///  Vertical bottom alignment.
		/// </summary>
		[global::Android.Runtime.Register ("Bottom")]
		public const int Bottom = (int) 2;
		/// <summary>
		///  Vertical center alignment.
		/// </summary>
		[global::Android.Runtime.Register ("Center")]
		public const int Center = (int) 1;
		/// <summary>
		///  Vertical top alignment.
		/// </summary>
		[global::Android.Runtime.Register ("Top")]
		public const int Top = (int) 0;

		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				// Each get reads the Java static names field anew and converts the String[], and
				// TransferLocalRef lets the wrapper release the local reference afterwards.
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
		/// Only wraps a Java object handle the runtime already has, and transfer says whether this
		/// wrapper owns that reference.
		/// </summary>
		internal LayoutVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='LayoutVerticalAlignment']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe new string Name (int e)
		{
			try {
				// The int code travels as the one JNI argument to the static Java name(int), and
				// GetString converts the returned reference to a C# string and releases it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Every member string in this type is resolved against this class path, so it must name
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/LayoutVerticalAlignment", typeof (LayoutVerticalAlignment));
	}
}
