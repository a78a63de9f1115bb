/*
 * Wraps a Java environment object so managed code can create it, close or destroy it, and read its
 * spherical harmonics, with every call forwarded over JNI through the shared _members table.
 * Construction either adopts a Java handle that already exists or creates a new Java instance.
 * Close and Destroy are virtual and registered with connector methods, so Java calls to them reach
 * a managed subclass override through lazily built delegates. The nested Companion wrapper follows
 * the same pattern, and its public constructor passes a marker argument through to the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Gorisse.Thomas.Sceneform.Environment;

[Register("com/gorisse/thomas/sceneform/environment/Environment", DoNotGenerateAcw = true)]
public class Environment : Java.Lang.Object, Java.IO.ICloseable
{
	/// <summary>
	/// Caches the JNI class and method lookups for this Java type; each member below finds its Java
	/// method here by a name-plus-descriptor string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/gorisse/thomas/sceneform/environment/Environment", typeof(Environment));

	/// <summary>
	/// Static fields hold these delegates so they are not collected while Java can still call them.
	/// </summary>
	static Delegate cb_close;
	static Delegate cb_destroy;

	internal static IntPtr class_ref
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers
	{
		get { return _members; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override Type ThresholdType
	{
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
	/// over the given reference.
	/// </summary>
	protected Environment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public unsafe Environment()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java side is already constructing this object, so creating a
		// second Java instance is skipped.
		if (Handle != IntPtr.Zero)
			return;

		const string signature = "()V";
		// Passing GetType() rather than the declared type lets a managed subclass get its own Java
		// counterpart; SetHandle takes the local reference before FinishCreateInstance runs the
		// Java constructor.
		var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
		SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance(signature, this, null);
	}

	static Delegate GetCloseHandler()
	{
		if (cb_close == null)
			cb_close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Close));
		return cb_close;
	}

	/// <summary>
	/// Java calls this entry point. It finds the managed wrapper for the Java this pointer without
	/// taking ownership of the reference, then dispatches to Close, which a subclass may override.
	/// </summary>
	static void n_Close(IntPtr jnienv, IntPtr native__this)
	{
		var environment = Java.Lang.Object.GetObject<Environment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		environment.Close();
	}

	[Register("close", "()V", "GetCloseHandler")]
	public virtual unsafe void Close()
	{
		// Virtual dispatch, so a Java-side override of close still runs.
		_members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
	}

	static Delegate GetDestroyHandler()
	{
		if (cb_destroy == null)
			cb_destroy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Destroy));
		return cb_destroy;
	}

	static void n_Destroy(IntPtr jnienv, IntPtr native__this)
	{
		var environment = Java.Lang.Object.GetObject<Environment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		environment.Destroy();
	}

	[Register("destroy", "()V", "GetDestroyHandler")]
	public virtual unsafe void Destroy()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod("destroy.()V", this, null);
	}

	[Register("getSphericalHarmonics", "()[F", "")]
	public unsafe float[] GetSphericalHarmonics()
	{
		// This call is nonvirtual, so this class's Java getSphericalHarmonics runs even if a Java
		// subclass overrides it.
		var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSphericalHarmonics.()[F", this, null);
		// Converts the Java float array into a managed float[]; TransferLocalRef lets the
		// conversion release the local reference.
		return (float[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(float));
	}

	[Register("com/gorisse/thomas/sceneform/environment/Environment$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/gorisse/thomas/sceneform/environment/Environment$Companion", typeof(Companion));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null marker is sent as a null Java reference.
				args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps the marker alive until the JNI call that uses its handle has returned.
				GC.KeepAlive(_constructor_marker);
			}
		}
	}
}
