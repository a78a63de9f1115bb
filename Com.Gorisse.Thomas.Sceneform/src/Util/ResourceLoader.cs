/*
 * Binds the Java singleton util.ResourceLoader and its static fileBuffer, a Kotlin suspend
 * function that takes an Android Context, a file location string and a coroutine continuation. The
 * location is marshalled as a new Java string that is deleted after the call, and the context and
 * continuation pass as handles. The Object that comes back is wrapped as a plain Java.Lang.Object
 * peer.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform.Util
{
	/// <summary>
	/// <para>public final class ResourceLoader extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/util/ResourceLoader
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/util/ResourceLoader", DoNotGenerateAcw=true)]
	public sealed class ResourceLoader : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Gorisse.Thomas.Sceneform.Util.ResourceLoader Instance {
			// Reads the Java static INSTANCE field on each access and wraps it; GetObject takes
			// over the local reference.
			get { return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Util.ResourceLoader> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/gorisse/thomas/sceneform/util/ResourceLoader;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Class handle from _members; new hides the inherited class_ref.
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
		/// Runtime entry point for wrapping an existing Java ResourceLoader; transfer sets who owns
		/// the reference.
		/// </summary>
		internal ResourceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The trailing Continuation parameter and the Object return are the JVM form of a Kotlin
		/// suspend function. The result is either the value itself or Kotlin's suspension marker,
		/// and in the second case the value is later handed to _completion.
		/// </summary>
		[global::Android.Runtime.Register ("fileBuffer", "(Landroid/content/Context;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? FileBuffer (global::Android.Content.Context? context, string? fileLocation, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Creates a Java string local reference from fileLocation; it is deleted in finally
			// whether the call succeeds or throws.
			var __p1 = global::Android.Runtime.JNIEnv.NewString (fileLocation);
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [3];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (__p1);
				__a [2] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) _completion) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("fileBuffer.(Landroid/content/Context;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", __a);
				// Wrapped as a plain Java.Lang.Object with no cast, because the Java return type
				// is Object; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__urv.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (context);
				GC.KeepAlive (_completion);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/util/ResourceLoader", typeof (ResourceLoader));
	}
}
