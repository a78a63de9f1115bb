/*
 * Wraps the Java class ARCoreKt as a managed peer that has no callable members of its own. Its
 * class handle, peer-member table and threshold overrides all read the one static _members table,
 * which pairs that JNI class name with this managed type.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform
{
	/// <summary>
	/// <para>public final class ARCoreKt extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/ARCoreKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/ARCoreKt", DoNotGenerateAcw=true)]
	public sealed class ARCoreKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members; new hides the base class's
		/// class_ref so lookups made from this type use its own Java class.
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
		/// Called by the runtime to wrap an existing Java instance; transfer says whether this peer
		/// takes over the passed reference.
		/// </summary>
		internal ARCoreKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/ARCoreKt", typeof (ARCoreKt));
	}
}
