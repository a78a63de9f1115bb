/*
 * Exposes a Java enum as a sealed managed class with four constants (Error, Ignore, Pass and
 * Terminate), plus the enum's valueOf and values methods. None of the members keep state on the
 * managed side. Each constant getter reads the matching static field from Java on every access,
 * and ValueOf and Values call the Java static methods through the same cached _members table.
 * Because the only constructor wraps an existing handle and is internal, managed code obtains
 * constants only through these members, never by constructing new ones.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SelneVel.IT.Ixtatia.Utils {
	[global::Android.Runtime.Register ("ch/post/it/ixtatia/utils/EScannerValidationResult", DoNotGenerateAcw=true)]
	public sealed class EScannerValidationResult : global::Java.Lang.Enum {

		/// <summary>
		/// The four constant getters share one pattern: the id string joins the Java field name
		/// with its type signature, which is the key _members uses to look up and cache the static
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("error")]
		public static global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult Error {
			get {
				const string __id = "error.Lch/post/it/ixtatia/utils/EScannerValidationResult;";
				// The field is read anew from Java each time; no managed copy is cached here.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference from the field read; the
				// null-forgiving operator relies on the Java enum field always being set.
				return global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ignore")]
		public static global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult Ignore {
			get {
				const string __id = "ignore.Lch/post/it/ixtatia/utils/EScannerValidationResult;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("pass")]
		public static global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult Pass {
			get {
				const string __id = "pass.Lch/post/it/ixtatia/utils/EScannerValidationResult;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("terminate")]
		public static global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult Terminate {
			get {
				const string __id = "terminate.Lch/post/it/ixtatia/utils/EScannerValidationResult;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, the same value ThresholdClass returns, for internal
		/// use by other wrappers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.Runtime.JniPeerMembers.ManagedPeerType")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single shared table per type that resolves the static field and method IDs from their
		/// name-and-signature keys and keeps them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("ch/post/it/ixtatia/utils/EScannerValidationResult", typeof (EScannerValidationResult));

		/// <summary>
		/// Internal, so only code in this assembly can wrap a handle; the runtime uses it when a
		/// Java enum value crosses into managed code.
		/// </summary>
		internal EScannerValidationResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/post/it/ixtatia/utils/EScannerValidationResult;", "")]
		public static unsafe global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult ValueOf (string name)
		{
			// The managed name becomes a Java string through a local reference that this method
			// owns and must free.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack is enough for the single String parameter of
				// valueOf.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/post/it/ixtatia/utils/EScannerValidationResult;", __args);
				// Java's valueOf throws for a name that matches no constant, and that exception
				// propagates out of this call.
				return global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not the call throws, so the local reference to the name string
				// is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values returns a fresh array of the constants in declaration order, so the
		/// managed array has one element per constant.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lch/post/it/ixtatia/utils/EScannerValidationResult;", "")]
		public static unsafe global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult[] Values ()
		{
			const string __id = "values.()[Lch/post/it/ixtatia/utils/EScannerValidationResult;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of this wrapper type and takes
			// over the array's local reference.
			return (global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SelneVel.IT.Ixtatia.Utils.EScannerValidationResult));
		}
	}
}
