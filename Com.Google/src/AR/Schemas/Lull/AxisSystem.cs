/*
 * Exposes the Java class com/google/ar/schemas/lull/AxisSystem to C# through JNI. It holds a fixed
 * set of integer axis-orientation codes and forwards two lookups to the Java side: the static
 * names array and the static name(int) method. Both lookups go through the shared _members table,
 * which locates the Java class and its members by their JNI signatures. The class has no state of
 * its own; every read of Names or call to Name crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/lull/AxisSystem", DoNotGenerateAcw=true)]
	public sealed class AxisSystem : global::Java.Lang.Object {
		/// <summary>
		/// Minus one sits outside the 0 to 23 range that the other codes use.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Unspecified")]
		public const int Unspecified = (int) -1;

		/// <summary>
		/// The codes follow a pattern: 8 times the up axis (X=0, Y=1, Z=2), plus 4 if the
		/// third-named axis comes before the second, plus 2 for Back, plus 1 for Right. For
		/// example, ZUp_YBack_XRight is 16+4+2+1=23.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("XUp_YBack_ZLeft")]
		public const int XUpYBackZLeft = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("XUp_YBack_ZRight")]
		public const int XUpYBackZRight = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("XUp_YFront_ZLeft")]
		public const int XUpYFrontZLeft = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("XUp_YFront_ZRight")]
		public const int XUpYFrontZRight = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("XUp_ZBack_YLeft")]
		public const int XUpZBackYLeft = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("XUp_ZBack_YRight")]
		public const int XUpZBackYRight = (int) 7;

		[global::Android.Runtime.RegisterAttribute ("XUp_ZFront_YLeft")]
		public const int XUpZFrontYLeft = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("XUp_ZFront_YRight")]
		public const int XUpZFrontYRight = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("YUp_XBack_ZLeft")]
		public const int YUpXBackZLeft = (int) 10;

		[global::Android.Runtime.RegisterAttribute ("YUp_XBack_ZRight")]
		public const int YUpXBackZRight = (int) 11;

		[global::Android.Runtime.RegisterAttribute ("YUp_XFront_ZLeft")]
		public const int YUpXFrontZLeft = (int) 8;

		[global::Android.Runtime.RegisterAttribute ("YUp_XFront_ZRight")]
		public const int YUpXFrontZRight = (int) 9;

		[global::Android.Runtime.RegisterAttribute ("YUp_ZBack_XLeft")]
		public const int YUpZBackXLeft = (int) 14;

		[global::Android.Runtime.RegisterAttribute ("YUp_ZBack_XRight")]
		public const int YUpZBackXRight = (int) 15;

		[global::Android.Runtime.RegisterAttribute ("YUp_ZFront_XLeft")]
		public const int YUpZFrontXLeft = (int) 12;

		[global::Android.Runtime.RegisterAttribute ("YUp_ZFront_XRight")]
		public const int YUpZFrontXRight = (int) 13;

		[global::Android.Runtime.RegisterAttribute ("ZUp_XBack_YLeft")]
		public const int ZUpXBackYLeft = (int) 18;

		[global::Android.Runtime.RegisterAttribute ("ZUp_XBack_YRight")]
		public const int ZUpXBackYRight = (int) 19;

		[global::Android.Runtime.RegisterAttribute ("ZUp_XFront_YLeft")]
		public const int ZUpXFrontYLeft = (int) 16;

		[global::Android.Runtime.RegisterAttribute ("ZUp_XFront_YRight")]
		public const int ZUpXFrontYRight = (int) 17;

		[global::Android.Runtime.RegisterAttribute ("ZUp_YBack_XLeft")]
		public const int ZUpYBackXLeft = (int) 22;

		[global::Android.Runtime.RegisterAttribute ("ZUp_YBack_XRight")]
		public const int ZUpYBackXRight = (int) 23;

		[global::Android.Runtime.RegisterAttribute ("ZUp_YFront_XLeft")]
		public const int ZUpYFrontXLeft = (int) 20;

		[global::Android.Runtime.RegisterAttribute ("ZUp_YFront_XRight")]
		public const int ZUpYFrontXRight = (int) 21;

		/// <summary>
		/// Keyed by the JNI class name, so the field and method lookups below resolve against that
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/AxisSystem", typeof (AxisSystem));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table.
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
		/// Wraps an existing Java instance; transfer tells the wrapper whether it takes ownership
		/// of the reference.
		/// </summary>
		internal AxisSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			// Each access reads the static field again and copies the Java String[] into a new
			// managed list.
			get {
				// TransferLocalRef lets the conversion free the local reference that the field
				// read returned.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			try {
				// Holds the single int argument on the stack for the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
