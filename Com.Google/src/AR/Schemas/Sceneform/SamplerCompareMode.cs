/*
 * Exposes a Java class with two short constants, None (0) and CompareToTexture (1), plus a Names
 * list and a Name lookup that call into Java through _members. Everything except the two constants
 * crosses JNI when it is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{


	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/sceneform/SamplerCompareMode", DoNotGenerateAcw=true)]
	public sealed class SamplerCompareMode : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same value ThresholdClass gives the
		/// base object.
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

		/// <summary>
		/// Only wraps an existing Java object handle. The class has no public constructor, so
		/// callers use only its static members.
		/// </summary>
		internal SamplerCompareMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only 0 and 1 are defined here, so any other value matches neither constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CompareToTexture")]
		public const short CompareToTexture = (short) 1;

		[global::Android.Runtime.RegisterAttribute("None")]
		public const short None = (short) 0;

		[global::Android.Runtime.RegisterAttribute("names")]
		public static global::System.Collections.Generic.IList<string?>? Names {
			get {
				// Fetches the Java static field again on each access, and the list wrapper takes
				// over the local reference.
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
			__rsval = global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			return __rsval;
		}

		/// <summary>
		/// Created once per type; every Java lookup in this class goes through it by a
		/// "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/SamplerCompareMode", typeof (SamplerCompareMode));
	}
}
