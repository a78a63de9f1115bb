/*
 * Wraps a Java object with four string properties, De, En, Fr and It, each backed by a Java getter
 * and setter. Every property follows one pattern. The managed getter and setter call the Java
 * method through the shared _members table. A pair of static n_ callbacks lets Java reach the
 * overrides of a managed subclass. Strings are copied between Java and .NET on every access, and
 * the property keeps no managed copy of its own. Each property can be read and written separately,
 * so the shown code requires no order of calls.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SelneVel.IT.Ixtatia.Vuforia.Metadata {
	[global::Android.Runtime.Register ("ch/post/it/ixtatia/vuforia/metadata/VuforiaMultilanguageString", DoNotGenerateAcw=true)]
	public class VuforiaMultilanguageString : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, the same value ThresholdClass returns, for internal use by
		/// other wrappers.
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
			// With ThresholdType, identifies the bound Java class and managed type, so the base
			// class can tell calls on a managed subclass apart from calls on a plain instance.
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
		/// A single shared table per type; it resolves the getter, setter and constructor IDs from
		/// their name-and-signature strings and keeps them for every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("ch/post/it/ixtatia/vuforia/metadata/VuforiaMultilanguageString", typeof (VuforiaMultilanguageString));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected VuforiaMultilanguageString (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VuforiaMultilanguageString () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached after the base constructor, and returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass get an instance of its own Java class, so Java
			// dispatches to that subclass's overrides.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// The handle is set first, so callbacks made while the Java constructor runs can
			// already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getDe;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetDe on first request and keeps it in cb_getDe; the Register
		/// attribute on the De getter names this method, which is how the delegate gets bound.
		/// </summary>
		static Delegate GetGetDeHandler ()
		{
			if (cb_getDe == null)
				cb_getDe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDe);
			return cb_getDe;
		}

		/// <summary>
		/// Handles a Java call to getDe on a managed subclass: it finds the managed peer, reads its
		/// De and returns a new Java string, or a zero handle when De is null.
		/// </summary>
		static IntPtr n_GetDe (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.De);
		}
#pragma warning restore 0169

		static Delegate? cb_setDe_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setDe, built once and kept in its static field like the getter's handler.
		/// </summary>
		static Delegate GetSetDe_Ljava_lang_String_Handler ()
		{
			if (cb_setDe_Ljava_lang_String_ == null)
				cb_setDe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDe_Ljava_lang_String_);
			return cb_setDe_Ljava_lang_String_;
		}

		static void n_SetDe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_de)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is only read and never owned here, so DoNotTransfer leaves its
			// reference alone; a null Java string arrives as null, and the null-forgiving operator
			// only quiets the compiler.
			string? de = JNIEnv.GetString (native_de, JniHandleOwnership.DoNotTransfer)!;
			__this.De = de;
		}
#pragma warning restore 0169

		/// <summary>
		/// The get and set pair here is the template that En, Fr and It repeat with their own Java
		/// method names.
		/// </summary>
		public virtual unsafe string? De {
			[global::Android.Runtime.Register ("getDe", "()Ljava/lang/String;", "GetGetDeHandler")]
			get {
				const string __id = "getDe.()Ljava/lang/String;";
				// For a managed subclass this call is non-virtual, so a base call from an override
				// reaches the Java getter instead of coming back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a .NET string and frees the returned local
				// reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDe", "(Ljava/lang/String;)V", "GetSetDe_Ljava_lang_String_Handler")]
			set {
				// The Java copy of value is created before the try block, so a failure in
				// NewString leaves nothing to free.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setDe.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string even when the Java setter throws, so
					// repeated writes do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getEn;
#pragma warning disable 0169
		static Delegate GetGetEnHandler ()
		{
			if (cb_getEn == null)
				cb_getEn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEn);
			return cb_getEn;
		}

		/// <summary>
		/// Same path as n_GetDe, for the En property.
		/// </summary>
		static IntPtr n_GetEn (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.En);
		}
#pragma warning restore 0169

		static Delegate? cb_setEn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEn_Ljava_lang_String_Handler ()
		{
			if (cb_setEn_Ljava_lang_String_ == null)
				cb_setEn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEn_Ljava_lang_String_);
			return cb_setEn_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetDe, writing the received string into En through the managed setter, so
		/// a subclass override of En runs.
		/// </summary>
		static void n_SetEn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_en)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? en = JNIEnv.GetString (native_en, JniHandleOwnership.DoNotTransfer)!;
			__this.En = en;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through getEn and setEn; nothing is cached between calls, so every
		/// read reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string? En {
			[global::Android.Runtime.Register ("getEn", "()Ljava/lang/String;", "GetGetEnHandler")]
			get {
				const string __id = "getEn.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEn", "(Ljava/lang/String;)V", "GetSetEn_Ljava_lang_String_Handler")]
			set {
				// The argument array holds just the one string handle, and that handle is freed in
				// the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setEn.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getFr;
#pragma warning disable 0169
		static Delegate GetGetFrHandler ()
		{
			if (cb_getFr == null)
				cb_getFr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFr);
			return cb_getFr;
		}

		/// <summary>
		/// Same path as n_GetDe, for the Fr property; a null Fr reaches Java as a null string.
		/// </summary>
		static IntPtr n_GetFr (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Fr);
		}
#pragma warning restore 0169

		static Delegate? cb_setFr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFr_Ljava_lang_String_Handler ()
		{
			if (cb_setFr_Ljava_lang_String_ == null)
				cb_setFr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFr_Ljava_lang_String_);
			return cb_setFr_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setFr call to the managed Fr setter of the peer.
		/// </summary>
		static void n_SetFr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fr)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? fr = JNIEnv.GetString (native_fr, JniHandleOwnership.DoNotTransfer)!;
			__this.Fr = fr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like De, backed by getFr and setFr.
		/// </summary>
		public virtual unsafe string? Fr {
			[global::Android.Runtime.Register ("getFr", "()Ljava/lang/String;", "GetGetFrHandler")]
			get {
				const string __id = "getFr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFr", "(Ljava/lang/String;)V", "GetSetFr_Ljava_lang_String_Handler")]
			set {
				// A temporary Java copy of the string that only lives for the duration of the
				// setFr call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setFr.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getIt;
#pragma warning disable 0169
		static Delegate GetGetItHandler ()
		{
			if (cb_getIt == null)
				cb_getIt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIt);
			return cb_getIt;
		}

		/// <summary>
		/// Same path as n_GetDe, for the It property.
		/// </summary>
		static IntPtr n_GetIt (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.It);
		}
#pragma warning restore 0169

		static Delegate? cb_setIt_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIt_Ljava_lang_String_Handler ()
		{
			if (cb_setIt_Ljava_lang_String_ == null)
				cb_setIt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIt_Ljava_lang_String_);
			return cb_setIt_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setIt call to the managed It setter; a Java null comes through as null.
		/// </summary>
		static void n_SetIt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_it)
		{
			global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Vuforia.Metadata.VuforiaMultilanguageString> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? it = JNIEnv.GetString (native_it, JniHandleOwnership.DoNotTransfer)!;
			__this.It = it;
		}
#pragma warning restore 0169

		/// <summary>
		/// The last of the four properties, backed by getIt and setIt.
		/// </summary>
		public virtual unsafe string? It {
			[global::Android.Runtime.Register ("getIt", "()Ljava/lang/String;", "GetGetItHandler")]
			get {
				const string __id = "getIt.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIt", "(Ljava/lang/String;)V", "GetSetIt_Ljava_lang_String_Handler")]
			set {
				// A null value gives a zero handle, which reaches setIt as a Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setIt.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always frees the temporary string reference, even when setIt throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
