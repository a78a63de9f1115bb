/*
 * Binds the Java class ColorKt and its static toLinearSpace, which takes a float array and returns
 * a Java List of Float. The managed array is copied into a new Java float[] before the call and
 * copied back afterwards. The result is exposed as a JavaList<Float> over the returned Java list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform.Util
{
	/// <summary>
	/// <para>public final class ColorKt extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/util/ColorKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/util/ColorKt", DoNotGenerateAcw=true)]
	public sealed class ColorKt : global::Java.Lang.Object {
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

		internal ColorKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("toLinearSpace", "([F)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Float>? ToLinearSpace (float[]? obj)
		{
			// NewArray makes a Java float[] that holds a copy of obj. A three-element array, for
			// example, becomes a Java array of three floats, and its local reference is released
			// in finally.
			var __p0 = global::Android.Runtime.JNIEnv.NewArray (obj);
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (__p0);
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("toLinearSpace.([F)Ljava/util/List;", __a);
				// FromJniHandle wraps the returned java.util.List as an IList<Float> and takes
				// over the local reference; the return type allows null.
				return global::Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (__urv.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null input there is nothing to copy back or delete. Otherwise the Java
				// array's values are copied into obj, so any writes Java made show up there, and
				// the temporary local reference is deleted.
				if (obj != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__p0, obj);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				}
				GC.KeepAlive (obj);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/util/ColorKt", typeof (ColorKt));
	}
}
