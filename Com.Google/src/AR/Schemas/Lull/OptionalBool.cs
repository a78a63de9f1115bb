/*
 * Exposes the three-valued OptionalBool enum of a Java FlatBuffers schema as int constants, along
 * with the Java name table and a lookup from value to name. Callers never create an instance,
 * because the only constructor is internal.
 */
using System;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/OptionalBool", DoNotGenerateAcw=true)]
	public sealed class OptionalBool : global::Java.Lang.Object {
		/// <summary>
		/// False is 2 rather than 0, so a zero or unset field reads as Unset; compare against these
		/// constants instead of treating the int as a C-style bool, where 0 would mean false.
		/// </summary>
		[global::Android.Runtime.Register ("False")]
		public const int False = (int) 2;

		[global::Android.Runtime.Register ("True")]
		public const int True = (int) 1;

		[global::Android.Runtime.Register ("Unset")]
		public const int Unset = (int) 0;

		/// <summary>
		/// Each read fetches the Java static array across JNI and converts it again, so keep the
		/// result rather than reading this property inside a loop.
		/// </summary>
		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string>? Names {
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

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
		/// Used only to wrap Java references handed back by the runtime.
		/// </summary>
		internal OptionalBool (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/OptionalBool", typeof (OptionalBool));

		/// <summary>
		/// Passes e to Java unchanged as an int; the Java method decides the mapping from value to
		/// name and what a value outside 0 to 2 does.
		/// </summary>
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (e);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __a);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
