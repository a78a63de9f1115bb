/*
 * Binds the abstract Java class com/google/flatbuffers/Utf8 so managed code can call its UTF-8
 * decode, encode and encoded-length methods, and can subclass it. Calls run in two directions.
 * Utf8Invoker and the string overloads pack arguments into JNI values and invoke the Java methods
 * by name-and-signature ids through _members. The static n_ callbacks, found through the handler
 * names in each Register attribute, wrap JNI handles coming from Java as managed peers and call
 * the managed overrides. Reference lifetimes are managed through the ownership flag passed with
 * each handle, by deleting local references, and by GC.KeepAlive on arguments until each JNI call
 * returns.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Flatbuffers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']"
	[global::Android.Runtime.Register ("com/google/flatbuffers/Utf8", DoNotGenerateAcw=true)]
	public abstract class Utf8 : global::Java.Lang.Object {



		/// <summary>
		/// Cached decodeUtf8 callback delegate. It stays null until the handler below is first
		/// asked for, and is reused for every later request.
		/// </summary>
		static Delegate? cb_decodeUtf8_Ljava_nio_ByteBuffer_II;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in DecodeUtf8's Register attribute, so it is looked up by that
		/// name rather than called from this class; that is why the unused-member warning is
		/// switched off around it.
		/// </summary>
		static Delegate GetDecodeUtf8_Ljava_nio_ByteBuffer_IIHandler ()
		{
			if (cb_decodeUtf8_Ljava_nio_ByteBuffer_II == null)
				cb_decodeUtf8_Ljava_nio_ByteBuffer_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_DecodeUtf8_Ljava_nio_ByteBuffer_II);
			return cb_decodeUtf8_Ljava_nio_ByteBuffer_II;
		}

		/// <summary>
		/// Entry point for Java calls to decodeUtf8 on an object whose managed type overrides
		/// DecodeUtf8. Both handles are wrapped with DoNotTransfer, so the caller keeps ownership
		/// of them. The override's string is turned into a new Java string handle, which goes back
		/// to Java.
		/// </summary>
		static IntPtr n_DecodeUtf8_Ljava_nio_ByteBuffer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Google.Flatbuffers.Utf8 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Utf8> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.DecodeUtf8 (p0!, p1, p2));
			return __ret;
		}
#pragma warning restore 0169


		/// <summary>
		/// Cached encodeUtf8 callback delegate, created on first request the same way as the
		/// decodeUtf8 one.
		/// </summary>
		static Delegate? cb_encodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetEncodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_encodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_ == null)
				cb_encodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_);
			return cb_encodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Java-to-managed path for encodeUtf8. The char sequence and buffer handles become managed
		/// peers without taking ownership, then the abstract ICharSequence overload runs; nothing
		/// is returned to Java.
		/// </summary>
		static void n_EncodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Flatbuffers.Utf8 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Utf8> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer? p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EncodeUtf8 (p0!, p1!);
		}

		/// <summary>
		/// Convenience overload for .NET strings. It wraps p0 in a temporary Java string, which is
		/// an ICharSequence, and forwards to the abstract overload; a null p0 is passed on as null.
		/// The wrapper is disposed after the call so its Java reference is released then rather
		/// than at collection.
		/// </summary>
		public void EncodeUtf8 (string? p0, global::Java.Nio.ByteBuffer? p1)
		{
			global::Java.Lang.String? lp0 = p0 == null ? null : new global::Java.Lang.String (p0);
			EncodeUtf8 (lp0, p1);
			if (lp0 != null)
				lp0.Dispose ();
		}


		/// <summary>
		/// Cached encodedLength callback delegate, built once on first request.
		/// </summary>
		static Delegate? cb_encodedLength_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetEncodedLength_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_encodedLength_Ljava_lang_CharSequence_ == null)
				cb_encodedLength_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_EncodedLength_Ljava_lang_CharSequence_);
			return cb_encodedLength_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-managed path for encodedLength. It wraps the char sequence handle without taking
		/// ownership and returns the override's int straight to Java.
		/// </summary>
		static int n_EncodedLength_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Flatbuffers.Utf8 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Utf8> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.EncodedLength (p0!);
			return __ret;
		}

		/// <summary>
		/// String overload of EncodedLength, using the same temporary-wrapper pattern as the
		/// EncodeUtf8 string overload.
		/// </summary>
		public int EncodedLength (string? p0)
		{
			global::Java.Lang.String? lp0 = p0 == null ? null : new global::Java.Lang.String (p0);
			int __ret = EncodedLength (lp0);
			int __v = __ret;
			if (lp0 != null)
				lp0.Dispose ();
			return __v;
		}

		/// <summary>
		/// Ties this type to its Java class name and managed type. Method lookups below use ids of
		/// the form name.signature against it, and class_ref exposes the resolved JNI class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/flatbuffers/Utf8", typeof (Utf8));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508", Justification = "_members.InstanceMethods.HasInstance() is invoked by the generated constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "avoiding generating a new method for new unique method parameter counts")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether the new peer takes over
		/// the given reference or leaves it with the caller. Utf8Safe and Utf8Invoker chain to this
		/// constructor, so the default constructor's creation step never runs for them.
		/// </summary>
		protected Utf8 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/constructor[@name='Utf8' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Utf8 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java instance is already attached to this object, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than Utf8 lets a managed subclass get a Java-side
				// instance of its own type. Because Utf8 is abstract, this only runs through a
				// subclass constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef hands the new local reference to this object, which then owns
				// it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor ()V on the instance attached above, so it
				// has to come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static property over Java getDefault and setDefault, so every read and write goes to the
		/// Java side; no value is cached in a managed field.
		/// </summary>
		public static unsafe global::Com.Google.Flatbuffers.Utf8 Default {
			[Register ("getDefault", "()Lcom/google/flatbuffers/Utf8;", "")] get {
				const string __id = "getDefault.()Lcom/google/flatbuffers/Utf8;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The returned local reference is handed over with TransferLocalRef as it is
					// wrapped in a managed Utf8 peer.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Utf8> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDefault", "(Lcom/google/flatbuffers/Utf8;)V", "")] set {
				const string __id = "setDefault.(Lcom/google/flatbuffers/Utf8;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its handle stays
					// valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='decodeUtf8' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decodeUtf8", "(Ljava/nio/ByteBuffer;II)Ljava/lang/String;", "GetDecodeUtf8_Ljava_nio_ByteBuffer_IIHandler")]
		public abstract string? DecodeUtf8 (global::Java.Nio.ByteBuffer? p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='encodeUtf8' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("encodeUtf8", "(Ljava/lang/CharSequence;Ljava/nio/ByteBuffer;)V", "GetEncodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_Handler")]
		public abstract void EncodeUtf8 (global::Java.Lang.ICharSequence? p0, global::Java.Nio.ByteBuffer? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='encodedLength' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("encodedLength", "(Ljava/lang/CharSequence;)I", "GetEncodedLength_Ljava_lang_CharSequence_Handler")]
		public abstract int EncodedLength (global::Java.Lang.ICharSequence? p0);

	}

	/// <summary>
	/// Concrete wrapper that lets a Java Utf8 object be held as a managed Utf8 even though Utf8 is
	/// abstract; each override forwards to the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/flatbuffers/Utf8", DoNotGenerateAcw=true)]
	internal class Utf8Invoker : Utf8 {

		/// <summary>
		/// Keyed to Utf8Invoker's own type but to the same Java class, so ids still resolve against
		/// com/google/flatbuffers/Utf8.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/flatbuffers/Utf8", typeof (Utf8Invoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing handle only; this class never creates Java objects itself.
		/// </summary>
		public Utf8Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='decodeUtf8' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decodeUtf8", "(Ljava/nio/ByteBuffer;II)Ljava/lang/String;", "GetDecodeUtf8_Ljava_nio_ByteBuffer_IIHandler")]
		public override unsafe string? DecodeUtf8 (global::Java.Nio.ByteBuffer? p0, int p1, int p2)
		{
			const string __id = "decodeUtf8.(Ljava/nio/ByteBuffer;II)Ljava/lang/String;";

			try {
				// Arguments go into a stack-allocated JNI value array. A null buffer becomes a
				// zero handle, and p1 and p2 are passed on unchecked.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so its own
				// class's implementation runs. The returned string reference is converted to a
				// .NET string and released through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java is done with its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='encodeUtf8' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("encodeUtf8", "(Ljava/lang/CharSequence;Ljava/nio/ByteBuffer;)V", "GetEncodeUtf8_Ljava_lang_CharSequence_Ljava_nio_ByteBuffer_Handler")]
		public override unsafe void EncodeUtf8 (global::Java.Lang.ICharSequence? p0, global::Java.Nio.ByteBuffer? p1)
		{
			const string __id = "encodeUtf8.(Ljava/lang/CharSequence;Ljava/nio/ByteBuffer;)V";

			// Converts p0 to a JNI local reference owned by this method. It is deleted in the
			// finally block even when the call throws, so repeated calls do not pile up
			// references.
			var native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Dispatches virtually to the Java object's encodeUtf8; no value comes back.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8']/method[@name='encodedLength' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("encodedLength", "(Ljava/lang/CharSequence;)I", "GetEncodedLength_Ljava_lang_CharSequence_Handler")]
		public override unsafe int EncodedLength (global::Java.Lang.ICharSequence? p0)
		{
			const string __id = "encodedLength.(Ljava/lang/CharSequence;)I";

			// Same local-reference handling as EncodeUtf8: the reference is created here and
			// deleted in finally, and p0 is kept alive until the call returns.
			var native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
