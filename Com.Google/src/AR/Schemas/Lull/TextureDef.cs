/*
 * Wraps a Java class that reads and writes a texture description stored in a FlatBuffers buffer,
 * and forwards its methods across JNI through the shared _members lookup. Reading starts with
 * GetRootAsTextureDef, or with __init or __assign on a ByteBuffer. After that, the instance
 * accessors (Name, File, Data, the filter and wrap getters and the flags) read fields at that
 * buffer position. Writing uses the static methods on a FlatBufferBuilder. The name and file
 * strings and the data vector are written to the builder first to get offsets. Then either
 * StartTextureDef, the Add* calls and EndTextureDef, or a single CreateTextureDef call, yields the
 * table's offset.
 */
using System;
using Java.Interop;
using Com.Google.AR.Schemas.Lull;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath type reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/TextureDef", DoNotGenerateAcw=true)]
	public sealed class TextureDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI class handle for the Java type. It comes from the shared _members, so it is the
		/// same class that every call here resolves against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the single static _members table to the Java.Lang.Object base, which uses it to
		/// find this type's Java class and member IDs. The attributes only hide it from editor
		/// completion and debugger views.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class handle that this wrapper binds, taken from the
		/// same _members as class_ref.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the same binding: the Type registered with _members, which is TextureDef
		/// itself.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type and shared by all instances and static methods. It binds the Java
		/// class "com/google/ar/schemas/lull/TextureDef" and resolves methods from the
		/// "name.descriptor" keys used below, so each key must match the Java method's exact JNI
		/// descriptor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/TextureDef", typeof (TextureDef));

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists, for example when
		/// GetObject turns a returned handle into a TextureDef. The transfer argument says whether
		/// this wrapper takes over that reference.
		/// </summary>
		internal TextureDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/constructor[@name='TextureDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextureDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the base constructor left a handle attached, so only a wrapper
			// without a Java peer goes on to create one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the no-argument constructor descriptor
				// "()V", passing this.GetType() so the runtime knows the managed type being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes ownership of the returned local reference and makes it its own
				// handle, so that reference must not be used or freed separately afterwards.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation on the handle set just before; start, SetHandle
				// and finish must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='isRgbm' and count(parameter)=0]"
		public unsafe bool IsRgbm {
			[global::Android.Runtime.Register ("isRgbm", "()Z", "")]
			get {

				try {
					// Reads the is-RGBM flag through the Java getter with descriptor "()Z" (Z is a
					// JNI boolean). The call is virtual on the Java object and reads the table at
					// the position set by __init, __assign or GetRootAsTextureDef.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRgbm.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.TextureDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{

			try {
				// Two JNI argument slots in declaration order: slot 0 holds the int position
				// (descriptor I) and slot 1 the ByteBuffer handle (Ljava/nio/ByteBuffer;). They
				// live on the stack only for this call.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as a zero handle, which Java receives as null; nothing
				// here rejects it.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Asks Java to point this table at position _i in _bb and to return a table
				// object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/TextureDef;", this, __args);
				// Wraps the returned reference as a TextureDef; TransferLocalRef hands the local
				// reference to the wrapper, so it is not freed here.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed ByteBuffer reachable until the Java call has returned, so the
				// collector cannot release the handle passed in slot 1 mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Takes the same two arguments as __assign, but its descriptor ends in V, so there
				// is no returned object to wrap or own.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addData' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddData (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int dataOffset)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				// The builder crosses as its Java handle; a null builder reaches Java as null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (dataOffset);
				// Static call with descriptor "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V". It
				// records dataOffset, an offset from CreateDataVector or a finished
				// StartDataVector sequence, as the data field of the table being built. It belongs
				// between StartTextureDef and EndTextureDef.
				_members.StaticMethods.InvokeVoidMethod ("addData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addFile", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFile (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int fileOffset)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (fileOffset);
				// Stores fileOffset as the file field. The offset must be one this same builder
				// returned for a string written before StartTextureDef.
				_members.StaticMethods.InvokeVoidMethod ("addFile.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addGenerateMipmaps' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addGenerateMipmaps", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddGenerateMipmaps (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool generateMipmaps)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The bool crosses as a JNI boolean, matching the Z in the second slot of the
				// descriptor.
				__args [1] = new JniArgumentValue (generateMipmaps);
				// Sets the generate-mipmaps flag of the table under construction, which
				// GenerateMipmaps() reads back.
				_members.StaticMethods.InvokeVoidMethod ("addGenerateMipmaps.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addIsRgbm' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addIsRgbm", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddIsRgbm (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool isRgbm)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (isRgbm);
				// Writes the flag that the IsRgbm property reads back. Like every Add* call, it
				// only applies to the table currently open between StartTextureDef and
				// EndTextureDef.
				_members.StaticMethods.InvokeVoidMethod ("addIsRgbm.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addMagFilter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMagFilter", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMagFilter (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int magFilter)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (magFilter);
				// Stores magFilter as an int. No range check happens here, so any int is forwarded
				// and read back by MagFilter().
				_members.StaticMethods.InvokeVoidMethod ("addMagFilter.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addMinFilter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMinFilter", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMinFilter (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int minFilter)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (minFilter);
				// Counterpart of AddMagFilter for the min filter field, read back by MinFilter().
				_members.StaticMethods.InvokeVoidMethod ("addMinFilter.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				// nameOffset must already have been returned by this builder for a string created
				// before StartTextureDef, because the FlatBuffers builder does not allow a string
				// to be written while a table is open.
				_members.StaticMethods.InvokeVoidMethod ("addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addPremultiplyAlpha' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addPremultiplyAlpha", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddPremultiplyAlpha (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool premultiplyAlpha)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (premultiplyAlpha);
				// Sets the premultiply-alpha flag, read back by PremultiplyAlpha().
				_members.StaticMethods.InvokeVoidMethod ("addPremultiplyAlpha.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addTargetType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addTargetType", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTargetType (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int targetType)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (targetType);
				// Forwards targetType as a plain int, read back by TargetType(). The code here
				// gives the value no meaning of its own.
				_members.StaticMethods.InvokeVoidMethod ("addTargetType.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addWrapR' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapR", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapR (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int wrapR)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (wrapR);
				// One of three wrap fields, each set by its own call with the same int descriptor;
				// this one is read back by WrapR().
				_members.StaticMethods.InvokeVoidMethod ("addWrapR.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addWrapS' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapS", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapS (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int wrapS)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (wrapS);
				// Sets the S wrap field, read back by WrapS(). The order among the Add* calls does
				// not matter, as long as all of them fall inside the open table.
				_members.StaticMethods.InvokeVoidMethod ("addWrapS.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='addWrapT' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapT", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapT (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int wrapT)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (wrapT);
				// Sets the T wrap field, read back by WrapT().
				_members.StaticMethods.InvokeVoidMethod ("addWrapT.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			// Creates a Java byte array holding a copy of data, because a managed array cannot be
			// passed across JNI directly. Java reads this copy, not the managed array.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Slot 1 carries the Java array handle, matching [B (byte array) in the
				// descriptor.
				__args [1] = new JniArgumentValue (native_data);
				// Returns the builder offset of the finished byte vector; AddData and
				// CreateTextureDef expect this offset as dataOffset.
				int __rm = _members.StaticMethods.InvokeInt32Method ("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", __args);
				return __rm;
			} finally {
				// Runs only for non-null data. It first copies the Java array back into the
				// managed array, so any change Java made becomes visible to the caller. It then
				// deletes the local reference so repeated calls do not pile up JNI local
				// references.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Unlike the byte[] overload, no Java array is created or copied back here; the
				// buffer's handle goes across directly.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				int __rm = _members.StaticMethods.InvokeInt32Method ("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='createTextureDef' and count(parameter)=13 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='boolean']]"
		[global::Android.Runtime.Register ("createTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZZIIIIIIZ)I", "")]
		public static unsafe int CreateTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int fileOffset, int dataOffset, bool generate_mipmaps, bool premultiply_alpha, int min_filter, int mag_filter, int wrap_s, int wrap_t, int wrap_r, int target_type, bool is_rgbm)
		{

			try {
				// Thirteen slots, one per parameter, in the order of the descriptor
				// "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZZIIIIIIZ)I". They are: builder,
				// three offsets (I I I), two flags (Z Z), six ints from min_filter to target_type,
				// and is_rgbm (Z). Moving any assignment would give a field the wrong value or the
				// wrong JNI type.
				var __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The three offsets must come from this same builder and be finished before this
				// call, as with AddName, AddFile and AddData.
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (fileOffset);
				__args [3] = new JniArgumentValue (dataOffset);
				__args [4] = new JniArgumentValue (generate_mipmaps);
				__args [5] = new JniArgumentValue (premultiply_alpha);
				__args [6] = new JniArgumentValue (min_filter);
				__args [7] = new JniArgumentValue (mag_filter);
				__args [8] = new JniArgumentValue (wrap_s);
				__args [9] = new JniArgumentValue (wrap_t);
				__args [10] = new JniArgumentValue (wrap_r);
				__args [11] = new JniArgumentValue (target_type);
				__args [12] = new JniArgumentValue (is_rgbm);
				// Builds the whole table in one Java call and returns its offset, the same kind of
				// value EndTextureDef returns.
				int __rm = _members.StaticMethods.InvokeInt32Method ("createTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZZIIIIIIZ)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='data' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("data", "(I)I", "")]
		public unsafe int Data (int j)
		{

			try {
				// The single slot holds the element index j.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				// Reads element j of the data vector as an int. Keep j within the count reported
				// by DataLength(); for a length of 4, that means 0 to 3. Nothing here checks j
				// before the call.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("data.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='dataAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer DataAsByteBuffer ()
		{

			try {
				// Returns the data vector's bytes as a ByteBuffer obtained from Java. The wrapper
				// takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dataAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='dataInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("dataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer DataInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes a caller-supplied buffer to Java; null crosses as a zero handle.
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Wraps whatever ByteBuffer Java returns for the data field, taking over its local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='dataLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataLength", "()I", "")]
		public unsafe int DataLength ()
		{

			try {
				// Number of elements in the data vector, which bounds the index given to Data(j).
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("dataLength.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='endTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Closes the table opened by StartTextureDef and returns its offset. Every Add*
				// call for this table must come before it.
				int __rm = _members.StaticMethods.InvokeInt32Method ("endTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='file' and count(parameter)=0]"
		[global::Android.Runtime.Register ("file", "()Ljava/lang/String;", "")]
		public unsafe string? File ()
		{

			try {
				// Converts the file string field to a managed string. GetString takes over the
				// local reference and gives null for a null Java result, hence string?.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("file.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='fileAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fileAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer FileAsByteBuffer ()
		{

			try {
				// Returns the file string's encoded bytes as a ByteBuffer, without the conversion
				// to a managed string that File() performs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("fileAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='fileInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("fileInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer FileInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Like FileAsByteBuffer, but hands Java the caller's buffer _bb and wraps the
				// ByteBuffer that comes back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("fileInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='generateMipmaps' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateMipmaps", "()Z", "")]
		public unsafe bool GenerateMipmaps ()
		{

			try {
				// Reads the flag written by AddGenerateMipmaps or by the generate_mipmaps argument
				// of CreateTextureDef.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("generateMipmaps.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='getRootAsTextureDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsTextureDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.TextureDef GetRootAsTextureDef (global::Java.Nio.ByteBuffer _bb)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static entry point for reading: asks Java for the root table of _bb and wraps
				// the result as a TextureDef.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsTextureDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/TextureDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='getRootAsTextureDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.TextureDef']]"
		[global::Android.Runtime.Register ("getRootAsTextureDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/TextureDef;)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.TextureDef GetRootAsTextureDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Lull.TextureDef? obj)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Overload that also passes obj, so Java can reuse an existing table object for
				// the root. A null obj crosses as a zero handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsTextureDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/TextureDef;)Lcom/google/ar/schemas/lull/TextureDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				// obj is kept alive too, because its handle was passed in slot 1.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='magFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("magFilter", "()I", "")]
		public unsafe int MagFilter ()
		{

			try {
				// Reads the int written by AddMagFilter or by the mag_filter argument of
				// CreateTextureDef.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("magFilter.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='minFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("minFilter", "()I", "")]
		public unsafe int MinFilter ()
		{

			try {
				// Reads the int written by AddMinFilter or by the min_filter argument of
				// CreateTextureDef.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("minFilter.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{

			try {
				// Same conversion as File(), applied to the name field; the result is null when
				// Java returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("name.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
		{

			try {
				// Returns the name string's encoded bytes as a ByteBuffer, without building a
				// managed string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nameAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Hands Java the caller's buffer _bb and wraps the ByteBuffer returned for the
				// name field.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='premultiplyAlpha' and count(parameter)=0]"
		[global::Android.Runtime.Register ("premultiplyAlpha", "()Z", "")]
		public unsafe bool PremultiplyAlpha ()
		{

			try {
				// Reads the flag written by AddPremultiplyAlpha or by the premultiply_alpha
				// argument of CreateTextureDef.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("premultiplyAlpha.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='startDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// numElems is the number of bytes the vector will hold; for four bytes, pass 4.
				__args [1] = new JniArgumentValue (numElems);
				// Begins a byte vector in the builder. The caller then adds the bytes and ends the
				// vector through the builder itself, before StartTextureDef, and passes the
				// resulting offset to AddData.
				_members.StaticMethods.InvokeVoidMethod ("startDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='startTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Opens a new table in the builder. Strings and vectors whose offsets go into it
				// must already be finished, and EndTextureDef must close it before another table
				// is started.
				_members.StaticMethods.InvokeVoidMethod ("startTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='targetType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("targetType", "()I", "")]
		public unsafe int TargetType ()
		{

			try {
				// Reads the int written by AddTargetType or by the target_type argument of
				// CreateTextureDef.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("targetType.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='wrapR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapR", "()I", "")]
		public unsafe int WrapR ()
		{

			try {
				// Reads the R wrap int written by AddWrapR or by the wrap_r argument.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("wrapR.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='wrapS' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapS", "()I", "")]
		public unsafe int WrapS ()
		{

			try {
				// Reads the S wrap int written by AddWrapS or by the wrap_s argument.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("wrapS.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='TextureDef']/method[@name='wrapT' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapT", "()I", "")]
		public unsafe int WrapT ()
		{

			try {
				// Reads the T wrap int written by AddWrapT or by the wrap_t argument.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("wrapT.()I", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
