/*
 * Wraps the Java class FilamentKt as a managed peer with no bound methods or fields. The class
 * handle, member table and threshold overrides all come from the one static _members table, which
 * pairs that JNI class name with this managed type.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform
{
	/// <summary>
	/// <para>public final class FilamentKt extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/FilamentKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/FilamentKt", DoNotGenerateAcw=true)]
	public sealed class FilamentKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle read from _members; new hides the inherited class_ref so this type
		/// reports its own Java class.
		/// </summary>
		internal static new IntPtr
			class_ref {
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
		/// Used by the runtime to wrap an existing Java object; transfer tells whether the peer
		/// owns the reference.
		/// </summary>
		internal FilamentKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/FilamentKt", typeof (FilamentKt));
	}
}
