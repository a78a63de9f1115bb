/*
 * Binds the Java class com/google/ar/core/Track to managed code through JNI. The constructors
 * create a Java instance and attach its handle to this wrapper. SetId, SetMetadata and SetMimeType
 * pass their argument to the Java method of the same name and wrap the Track that Java returns, so
 * calls can be chained. Each setter also has a cached delegate and a static n_ callback, which
 * carry calls from Java back into a managed override. All Java lookups go through the shared
 * static _members.
 */
namespace Com.Google.AR.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']"
	[global::Android.Runtime.Register ("com/google/ar/core/Track", DoNotGenerateAcw=true)]
	public class Track : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the class and keyed by the Java class name. Every constructor and
		/// method call looks up its Java constructor or method here by a signature string such as
		/// "setId.(Ljava/util/UUID;)Lcom/google/ar/core/Track;". A changed string makes that lookup
		/// fail at run time, not at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/core/Track", typeof (Track));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members lookup.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's member table, so inherited calls
			// resolve against com/google/ar/core/Track.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Java class handle and managed type that this binding declares. The runtime reads
			// them together with the instance's actual type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected Track (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']/constructor[@name='Track' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe Track () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when the constructor runs. The early return then
			// keeps a second Java object from being created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// GetType() is passed rather than typeof(Track), so a managed subclass is created
				// as its own Java type.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference as this object's handle. This must happen before
				// FinishCreateInstance, which runs the Java constructor on this.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']/constructor[@name='Track' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Session']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Session;)V", "")]
		public unsafe Track (global::Com.Google.AR.Core.Session session) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null session is sent to Java as a zero handle, that is, Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((session == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Session;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Session;)V", this, __args);
			} finally {
				// Only session's raw handle was passed. KeepAlive stops the wrapper, and with it
				// the Java reference it holds, from being collected before the JNI call returns.
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Delegate for SetId's Java callback. It is built on first request and reused after that.
		/// </summary>
		static global::System.Delegate? cb_setId_Ljava_util_UUID_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetId's Register attribute. The runtime calls it to get the native entry point
		/// when a managed subclass overrides SetId.
		/// </summary>
		static global::System.Delegate GetSetId_Ljava_util_UUID_Handler ()
		{
			if (cb_setId_Ljava_util_UUID_ is null)
				cb_setId_Ljava_util_UUID_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetId_Ljava_util_UUID_);
			return cb_setId_Ljava_util_UUID_;
		}

		/// <summary>
		/// Path from Java back to managed code. It finds the existing wrappers for this and the
		/// argument without taking ownership of them. It then calls the virtual SetId, so an
		/// override runs, and returns a new local reference to the result for Java to own.
		/// </summary>
		static nint n_SetId_Ljava_util_UUID_ (nint jnienv, nint native__this, nint native_trackUuid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var trackUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_trackUuid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			nint __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetId (trackUuid));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[global::Android.Runtime.Register ("setId", "(Ljava/util/UUID;)Lcom/google/ar/core/Track;", "GetSetId_Ljava_util_UUID_Handler")]
		public virtual unsafe global::Com.Google.AR.Core.Track SetId (global::Java.Util.UUID trackUuid)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((trackUuid == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) trackUuid).Handle);
				// Calls the Java setId on this instance with the UUID handle, or with null if
				// trackUuid is null.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setId.(Ljava/util/UUID;)Lcom/google/ar/core/Track;", this, __args);
				// Takes ownership of the returned local reference and gives back a managed Track
				// for it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps trackUuid reachable until Java has used its handle.
				global::System.GC.KeepAlive (trackUuid);
			}
		}

		/// <summary>
		/// Lazily built delegate for SetMetadata's Java callback, following the same pattern as
		/// SetId.
		/// </summary>
		static global::System.Delegate? cb_setMetadata_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static global::System.Delegate GetSetMetadata_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_setMetadata_Ljava_nio_ByteBuffer_ is null)
				cb_setMetadata_Ljava_nio_ByteBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMetadata_Ljava_nio_ByteBuffer_);
			return cb_setMetadata_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Wraps the Java ByteBuffer without owning it and calls the virtual SetMetadata, so a
		/// managed override receives the buffer wrapper.
		/// </summary>
		static nint n_SetMetadata_Ljava_nio_ByteBuffer_ (nint jnienv, nint native__this, nint native_metadata)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var metadata = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_metadata, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			nint __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetMetadata (metadata));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']/method[@name='setMetadata' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("setMetadata", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/core/Track;", "GetSetMetadata_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::Com.Google.AR.Core.Track SetMetadata (global::Java.Nio.ByteBuffer metadata)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null buffer reaches Java as null. Otherwise the wrapper's existing handle is
				// passed as it is.
				__args [0] = new global::Java.Interop.JniArgumentValue ((metadata == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMetadata.(Ljava/nio/ByteBuffer;)Lcom/google/ar/core/Track;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds metadata alive across the call, because Java only sees its raw handle.
				global::System.GC.KeepAlive (metadata);
			}
		}

		/// <summary>
		/// Lazily built delegate for SetMimeType's Java callback.
		/// </summary>
		static global::System.Delegate? cb_setMimeType_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetMimeType_Ljava_lang_String_Handler ()
		{
			if (cb_setMimeType_Ljava_lang_String_ is null)
				cb_setMimeType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMimeType_Ljava_lang_String_);
			return cb_setMimeType_Ljava_lang_String_;
		}

		static nint n_SetMimeType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_mimeType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java string into a .NET string without taking ownership of the JNI
			// reference.
			var mimeType = global::Android.Runtime.JNIEnv.GetString (native_mimeType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			nint __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetMimeType (mimeType));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='Track']/method[@name='setMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMimeType", "(Ljava/lang/String;)Lcom/google/ar/core/Track;", "GetSetMimeType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.AR.Core.Track SetMimeType (string mimeType)
		{
			// Creates a Java string as a new local reference, which this method owns. Unlike the
			// object arguments, nothing managed has to be kept alive for it.
			nint native_mimeType = global::Android.Runtime.JNIEnv.NewString (mimeType);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_mimeType);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMimeType.(Ljava/lang/String;)Lcom/google/ar/core/Track;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Track> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the local reference in finally, so it is released even if the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

	}
}
