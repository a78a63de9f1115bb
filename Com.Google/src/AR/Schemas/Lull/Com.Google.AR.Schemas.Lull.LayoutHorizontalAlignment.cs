/*
 * Binds a Java class that holds the horizontal alignment codes and their labels. The three
 * constants are fixed at compile time, while Names and Name go to the Java class on each use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/LayoutHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutHorizontalAlignment : global::Java.Lang.Object {
		/// <summary>
		/// The codes run Left 0, Center 1, Right 2. Center has the same value as
		/// LayoutVerticalAlignment.Center, and because both are plain ints the compiler will not
		/// catch one being passed in place of the other.
		/// </summary>
		[global::Android.Runtime.Register ("Center")]
		public const int Center = (int) 1;

		[global::Android.Runtime.Register ("Left")]
		public const int Left = (int) 0;

		[global::Android.Runtime.Register ("Right")]
		public const int Right = (int) 2;

		[global::Android.Runtime.Register ("names")]
		public static IList<string> Names {
			// Each read fetches the Java names array over JNI again, so hold the result when using
			// it repeatedly.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The JNI class reference, returned to the base class through ThresholdClass.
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
		/// Lets the runtime wrap an existing Java instance; the transfer argument decides who
		/// releases the reference.
		/// </summary>
		internal LayoutHorizontalAlignment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Gets the label for code e from the Java class. Under the FlatBuffers enum pattern,
		/// Name(2) matches Names[2], the entry for Right.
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
		/// The lookup object for this class's Java members, created before its first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/LayoutHorizontalAlignment", typeof (LayoutHorizontalAlignment));
	}
}
#pragma warning restore 1591
