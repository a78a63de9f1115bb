/*
 * Wraps a Java FlatBuffers table class so that .NET code can both read and write its serialized
 * form, and each member forwards to the matching Java method through JNI via the shared _members
 * cache. Writing goes in a fixed order: build each child AnimListFb first, collect their offsets
 * into a vector with CreateListsVector or StartListsVector, then open the table with
 * StartAnimTableFb, call AddLists, and close it with EndAnimTableFb (or do all three with
 * CreateAnimTableFb). Finally, call FinishAnimTableFbBuffer or FinishSizePrefixedAnimTableFbBuffer
 * on the resulting offset. Reading starts from GetRootAsAnimTableFb and walks the vector with
 * ListsLength and Lists.
 */
namespace Com.Google.AR.Schemas.Motive
{
	[global::Android.Runtime.Register("com/google/ar/schemas/motive/AnimTableFb", DoNotGenerateAcw=true)]
	public sealed class AnimTableFb : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class named here. Every member
		/// below finds its Java method through this object, so each "name.(signature)" string must
		/// match the Java declaration exactly, or the lookup fails at call time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/motive/AnimTableFb", typeof (AnimTableFb));

		/// <summary>
		/// Exposes the raw JNI class handle for callers inside the assembly that need the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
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
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves its ownership with the caller.
		/// </summary>
		internal AnimTableFb (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AnimTableFb () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with a zero handle, so a nonzero Handle here means
			// the Java peer was already attached and creating a second one must be skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish so that SetHandle can bind the new Java
				// object to this wrapper before the Java constructor is completed against it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take over the JNI local reference returned by
				// the start call, so the caller does not release it.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("AnimTableFbBufferHasIdentifier", "(Ljava/nio/ByteBuffer;)Z", "")]
		public static unsafe bool AnimTableFbBufferHasIdentifier (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (_bb);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("AnimTableFbBufferHasIdentifier.(Ljava/nio/ByteBuffer;)Z", __a);
				return __rm;
			} finally {
				// Keeps the managed buffer wrapper alive until the JNI call returns, so its Java
				// reference cannot be released while Java is still using it; the same pattern
				// follows every call below.
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimTableFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.AnimTableFb? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (_i);
				__a [1] = new global::Java.Interop.JniArgumentValue (_bb);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimTableFb;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimTableFb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (_i);
				__a [1] = new global::Java.Interop.JniArgumentValue (_bb);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addLists", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddLists (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int listsOffset)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (listsOffset);
				_members.StaticMethods.InvokeVoidMethod ("addLists.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createAnimTableFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateAnimTableFb (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int listsOffset)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (listsOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createAnimTableFb.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createListsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateListsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Copies the managed array into a new Java int array, since JNI cannot pass a .NET
			// array directly.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createListsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __a);
				return __rm;
			} finally {
				// Copies the Java array back into data and frees its local reference only when an
				// array was given; a null data skips both steps.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("endAnimTableFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndAnimTableFb (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endAnimTableFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("finishAnimTableFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishAnimTableFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int offset)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishAnimTableFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("finishSizePrefixedAnimTableFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishSizePrefixedAnimTableFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int offset)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishSizePrefixedAnimTableFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsAnimTableFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimTableFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.AnimTableFb? GetRootAsAnimTableFb (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (_bb);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsAnimTableFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimTableFb;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimTableFb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsAnimTableFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimTableFb;)Lcom/google/ar/schemas/motive/AnimTableFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.AnimTableFb? GetRootAsAnimTableFb (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Motive.AnimTableFb? obj)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (_bb);
				__a [1] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsAnimTableFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimTableFb;)Lcom/google/ar/schemas/motive/AnimTableFb;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimTableFb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("lists", "(Lcom/google/ar/schemas/motive/AnimListFb;I)Lcom/google/ar/schemas/motive/AnimListFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.AnimListFb? Lists (global::Com.Google.AR.Schemas.Motive.AnimListFb? obj, int j)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (obj);
				__a [1] = new global::Java.Interop.JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lists.(Lcom/google/ar/schemas/motive/AnimListFb;I)Lcom/google/ar/schemas/motive/AnimListFb;", this, __a);
				// The returned wrapper takes over the local reference, and its nullable type
				// allows for a null result from the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimListFb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("lists", "(I)Lcom/google/ar/schemas/motive/AnimListFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.AnimListFb? Lists (int j)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lists.(I)Lcom/google/ar/schemas/motive/AnimListFb;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimListFb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("listsLength", "()I", "")]
		public unsafe int ListsLength ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("listsLength.()I", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startAnimTableFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartAnimTableFb (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				_members.StaticMethods.InvokeVoidMethod ("startAnimTableFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startListsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartListsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			try {
				 var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (builder);
				__a [1] = new global::Java.Interop.JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startListsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}
	}
}
