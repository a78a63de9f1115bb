/*
 * Exposes a Java class of eight short constants for sampler comparison functions, plus a Names
 * list and a Name lookup that forward to Java through _members. The constants are compiled into
 * callers and need no JNI call. Names and Name cross JNI each time they are used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{


	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/sceneform/SamplerCompareFunc", DoNotGenerateAcw=true)]
	public sealed class SamplerCompareFunc : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle from _members, shared with ThresholdClass, so the base
		/// object resolves members on this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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

		internal SamplerCompareFunc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The values run from 0 to 7 with each used once, so they are distinct codes, not bits.
		/// OR-ing two of them collides with a third: GreaterEqual | LessThan is 1 | 2 = 3, which is
		/// GreaterThan. A value of 8 or any negative value matches none of them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("Always")]
		public const short Always = (short) 6;

		[global::Android.Runtime.RegisterAttribute("EqualTo")]
		public const short EqualTo = (short) 4;

		[global::Android.Runtime.RegisterAttribute("GreaterEqual")]
		public const short GreaterEqual = (short) 1;

		[global::Android.Runtime.RegisterAttribute("GreaterThan")]
		public const short GreaterThan = (short) 3;

		[global::Android.Runtime.RegisterAttribute("LessEqual")]
		public const short LessEqual = (short) 0;

		[global::Android.Runtime.RegisterAttribute("LessThan")]
		public const short LessThan = (short) 2;

		[global::Android.Runtime.RegisterAttribute("Never")]
		public const short Never = (short) 7;

		[global::Android.Runtime.RegisterAttribute("NotEqual")]
		public const short NotEqual = (short) 5;

		[global::Android.Runtime.RegisterAttribute("names")]
		public static global::System.Collections.Generic.IList<string?>? Names {
			get {
				// Read from the Java static field on every access, so reading it inside a loop
				// repeats the JNI lookup each time.
				return global::Android.Runtime.JavaArray<string?>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e);
			var __result = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
			string? __rsval;
			// GetString converts the returned Java string and takes over its local reference.
			__rsval = global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			return __rsval;
		}

		/// <summary>
		/// Binds to the Java class by its JNI name once; Names, Name and the threshold properties
		/// all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/SamplerCompareFunc", typeof (SamplerCompareFunc));
	}
}
