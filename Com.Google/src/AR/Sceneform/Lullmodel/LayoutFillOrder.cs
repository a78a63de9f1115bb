using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	///  Fill order for the layout table.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/LayoutFillOrder", DoNotGenerateAcw=true)]
	public sealed class LayoutFillOrder : global::Java.Lang.Object {
		/// <summary>
		///  Fill from top to bottom, moving left.
		/// </summary>
		[global::Android.Runtime.Register ("DownLeft")]
		public const int DownLeft = (int) 3;
		/// <summary>
		///  Fill from top to bottom, moving right.
		/// </summary>
		[global::Android.Runtime.Register ("DownRight")]
		public const int DownRight = (int) 2;
		/// <summary>
		///  Fill from right to left, moving down.
		/// </summary>
		[global::Android.Runtime.Register ("LeftDown")]
		public const int LeftDown = (int) 1;
		/// <summary>
		///  Fill from right to left, moving up.
		/// </summary>
		[global::Android.Runtime.Register ("LeftUp")]
		public const int LeftUp = (int) 5;
		/// <summary>
		///  Fill from left to right, moving down.
		/// </summary>
		[global::Android.Runtime.Register ("RightDown")]
		public const int RightDown = (int) 0;
		/// <summary>
		///  Fill from left to right, moving up.
		/// </summary>
		[global::Android.Runtime.Register ("RightUp")]
		public const int RightUp = (int) 4;
		/// <summary>
		///  Fill from bottom to top, moving left.
		/// </summary>
		[global::Android.Runtime.Register ("UpLeft")]
		public const int UpLeft = (int) 7;
		/// <summary>
		///  Fill from bottom to top, moving right.
		/// </summary>
		[global::Android.Runtime.Register ("UpRight")]
		public const int UpRight = (int) 6;

		/// <summary>
		/// In each name, the first word is the direction along a row or column and the second is
		/// where the next one goes. For example, RightDown (0) fills a row from left to right and
		/// then starts the next row below it. The values run from 0 to 7 with no gaps. They are int
		/// constants, copied into calling assemblies at compile time. Each read of this list
		/// fetches the Java array again, so keep the result.
		/// </summary>
		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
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

		internal LayoutFillOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='LayoutFillOrder']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe new string Name (int e)
		{
			// The value goes to Java unchecked, so an out-of-range int fails on the Java side and
			// is thrown as a Java exception.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Must name the same Java class as the type's Register attribute, because the Names and
		/// Name lookups resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/LayoutFillOrder", typeof (LayoutFillOrder));
	}
}
