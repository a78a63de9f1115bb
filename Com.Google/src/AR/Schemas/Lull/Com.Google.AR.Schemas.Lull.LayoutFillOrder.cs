/*
 * Binds a Java class that holds integer codes for eight layout fill orders, plus a way to turn a
 * code into its label. The constants are compile-time values, so reading them makes no JNI call.
 * Names and Name go to the Java class on every use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/LayoutFillOrder", DoNotGenerateAcw=true)]
	public sealed class LayoutFillOrder : global::Java.Lang.Object {
		/// <summary>
		/// The eight codes cover 0 to 7 with no gaps, though they are not declared in numeric
		/// order. For example, DownLeft is 3, so it indexes the fourth entry of Names.
		/// </summary>
		[global::Android.Runtime.Register ("DownLeft")]
		public const int DownLeft = (int) 3;

		[global::Android.Runtime.Register ("DownRight")]
		public const int DownRight = (int) 2;

		[global::Android.Runtime.Register ("LeftDown")]
		public const int LeftDown = (int) 1;

		[global::Android.Runtime.Register ("LeftUp")]
		public const int LeftUp = (int) 5;

		[global::Android.Runtime.Register ("RightDown")]
		public const int RightDown = (int) 0;

		[global::Android.Runtime.Register ("RightUp")]
		public const int RightUp = (int) 4;

		[global::Android.Runtime.Register ("UpLeft")]
		public const int UpLeft = (int) 7;

		[global::Android.Runtime.Register ("UpRight")]
		public const int UpRight = (int) 6;

		[global::Android.Runtime.Register ("names")]
		public static IList<string> Names {
			// Each read fetches the Java names array over JNI and wraps the local reference it
			// returns. Keep the list in a local variable rather than reading the property inside a
			// loop.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The JNI class reference from _members, which ThresholdClass reports to the
		/// Java.Lang.Object base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
			
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CQ1801:Remove unused parameter", Justification="Used from generated code")]
		protected sealed override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CQ1801:Remove unused parameter", Justification="Used from generated code")]
		protected sealed override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance of this class. The class has only static
		/// members, so it is rarely needed.
		/// </summary>
		internal LayoutFillOrder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Asks the Java class for the label of code e. Following the FlatBuffers enum pattern,
		/// Name(3) gives the same text as Names[3]. Codes outside the declared constants have no
		/// entry to look up.
		/// </summary>
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The single lookup object behind Names, Name and the base-class overrides. Each lookup
		/// string joins a Java member name and its JNI signature with a dot.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/LayoutFillOrder", typeof (LayoutFillOrder));
	}
}
#pragma warning restore 1591
