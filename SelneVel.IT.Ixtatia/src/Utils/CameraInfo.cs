/*
 * Wraps a Java object so managed code can create it, call its initialize method and read its
 * Android Camera.Parameters. Every call is marshalled through the JNI class and method IDs held in
 * the shared static _members table. Managed subclasses may override Initialize and
 * CameraParameters. Java reaches those overrides through the static n_ callbacks, whose delegates
 * are built on first use by the handler methods named in the Register attributes. The shown code
 * puts no order on Initialize and CameraParameters; any such order belongs to the Java class.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SelneVel.IT.Ixtatia.Utils {
	[global::Android.Runtime.Register ("ch/post/it/ixtatia/utils/CameraInfo", DoNotGenerateAcw=true)]
	public class CameraInfo : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the wrapped Java class, the same value ThresholdClass returns, exposed
		/// internally so other wrappers can refer to this class.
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
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this wrapper binds, so it can tell a plain instance apart from a managed subclass.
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
		/// A single table per type, shared by all instances and keyed by the JNI class name; it
		/// resolves method IDs by their name-and-signature strings and keeps them for later calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("ch/post/it/ixtatia/utils/CameraInfo", typeof (CameraInfo));

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected CameraInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CameraInfo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached by the time the base constructor returns;
			// leaving here keeps a second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class makes a subclass get an instance of its own
			// Java class, so its overrides are the ones Java sees.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// The handle is set before the Java constructor runs, so any callback made during
			// construction can already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getCameraParameters;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate once and caches it in the static field; the Register
		/// attribute on CameraParameters refers to this method by name.
		/// </summary>
		static Delegate GetGetCameraParametersHandler ()
		{
			if (cb_getCameraParameters == null)
				cb_getCameraParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraParameters);
			return cb_getCameraParameters!;
		}

		/// <summary>
		/// Entry point for Java calls to getCameraParameters on a managed subclass: it finds the
		/// managed peer for the Java this and returns its property value as a new local reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetCameraParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Utils.CameraInfo __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.CameraInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraParameters);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Hardware.Camera.Parameters? CameraParameters {
			[global::Android.Runtime.Register ("getCameraParameters", "()Landroid/hardware/Camera$Parameters;", "GetGetCameraParametersHandler")]
			get {
				const string __id = "getCameraParameters.()Landroid/hardware/Camera$Parameters;";
				// On a managed subclass this call is made non-virtually to this class's Java
				// method, so an override that calls base reaches the Java code rather than looping
				// back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Java calls to initialize on a managed subclass come here and are sent to the managed
		/// Initialize override.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::SelneVel.IT.Ixtatia.Utils.CameraInfo __this = global::Java.Lang.Object.GetObject<global::SelneVel.IT.Ixtatia.Utils.CameraInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			const string __id = "initialize.()V";
			// No arguments are passed, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
