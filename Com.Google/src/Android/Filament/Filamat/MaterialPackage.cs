/*
 * Wraps the Java MaterialPackage class so managed code can read its buffer and validity flag, and
 * so a managed subclass can override both and still be called from Java. Managed callers use the
 * Buffer and IsValid getters, which invoke the Java methods on this instance through the shared
 * _members table. Calls coming from Java go through the connector names in the Register
 * attributes: GetGetBufferHandler and GetIsValidHandler build and cache delegates to n_GetBuffer
 * and n_IsValid.
 */
#pragma warning disable 1591

namespace Com.Google.Android.Filament.Filamat
{
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialPackage", DoNotGenerateAcw = true)]
	public class MaterialPackage : global::Java.Lang.Object
	{
		/// <summary>
		/// Delegate cache, filled on the first handler request and reused afterwards.
		/// </summary>
		static global::System.Delegate? cb_getBuffer;
		static global::System.Delegate? cb_isValid;

		public unsafe virtual global::Java.Nio.ByteBuffer? Buffer {
			[global::Android.Runtime.Register ("getBuffer", "()Ljava/nio/ByteBuffer;", "GetGetBufferHandler")]
			get {
				const string __id = "getBuffer.()Ljava/nio/ByteBuffer;";
				try {
					// Virtual invoke, so a Java subclass override of getBuffer is honoured; the
					// result may be null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the Java isValid() result as a managed bool.
		/// </summary>
		public unsafe virtual bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		private static global::System.Delegate? GetGetBufferHandler ()
		{
			// Creates the marshalling delegate only once; later requests return the cached one.
			if (cb_getBuffer is null)
				cb_getBuffer = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBuffer);
			return cb_getBuffer;
		}
		
		private static global::System.IntPtr n_GetBuffer (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Filamat.MaterialPackage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Buffer, which may be a subclass override, and returns a fresh
			// local handle for Java to own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Buffer);
		}
		
		private static global::System.Delegate? GetIsValidHandler ()
		{
			if (cb_isValid is null)
				cb_isValid = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}
		
		private static bool n_IsValid (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Filamat.MaterialPackage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed IsValid, which may be a subclass override.
			return __this.IsValid;
		}
		
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/android/filament/filamat/MaterialPackage", typeof (MaterialPackage));
		
		internal static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that managed subclasses can wrap an existing handle; transfer sets who
		/// releases it.
		/// </summary>
		protected MaterialPackage (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
