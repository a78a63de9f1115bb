/*
 * Exposes a Java class of three sbyte flag constants to C#, plus a Names list and a Name lookup.
 * The constants are compiled into callers and need no Java call. Names and Name go to Java through
 * the shared _members table on every use, and nothing is cached on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{


	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/sceneform/RenderFlags", DoNotGenerateAcw=true)]
	public sealed class RenderFlags : global::Java.Lang.Object {
		/// <summary>
		/// class_ref, ThresholdClass and ThresholdType all read the same JNI class handle or
		/// managed type from _members, so the base Java.Lang.Object resolves members against this
		/// one Java class.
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

		internal RenderFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The three values occupy separate bits (4, 1, 2), so they combine with OR:
		/// DoNotCastShadows | DoNotReceiveShadows is 3, and value &amp; DisableFrustumCulling is
		/// nonzero only when bit 4 is set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("DisableFrustumCulling")]
		public const sbyte DisableFrustumCulling = (sbyte) 4;

		[global::Android.Runtime.RegisterAttribute("DoNotCastShadows")]
		public const sbyte DoNotCastShadows = (sbyte) 1;

		[global::Android.Runtime.RegisterAttribute("DoNotReceiveShadows")]
		public const sbyte DoNotReceiveShadows = (sbyte) 2;

		[global::Android.Runtime.RegisterAttribute("names")]
		public static global::System.Collections.Generic.IList<string?>? Names {
			get {
				// The Java static field is read afresh on each access, and TransferLocalRef gives
				// the returned local reference to the list wrapper to release.
				return global::Android.Runtime.JavaArray<string?>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e);
			// The lookup key joins the Java method name and its JNI signature, one int in and a
			// String out; GetString takes over the local reference to the result.
			var __result = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
			string? __rsval;
			__rsval = global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			return __rsval;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/RenderFlags", typeof (RenderFlags));
	}
}
