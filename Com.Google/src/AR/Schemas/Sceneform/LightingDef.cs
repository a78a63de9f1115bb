/*
 * Gives managed code a FlatBuffers table of lighting data held by a Java object, and forwards
 * every member through JNI to the Java class com/google/ar/schemas/sceneform/LightingDef. The
 * static members write a table into a FlatBufferBuilder. Strings and vectors are built first and
 * yield int offsets, StartLightingDef opens the table, the Add methods record fields, and
 * EndLightingDef returns the table's offset; CreateLightingDef does the whole table in one call.
 * The instance members read a table back from a ByteBuffer, found through GetRootAsLightingDef or
 * positioned with __assign or __init. All calls share the static _members cache of JNI lookups,
 * and each returned Java reference is wrapped as a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/LightingDef", DoNotGenerateAcw=true)]
	public sealed class LightingDef : global::Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members lookup; ThresholdClass
		/// returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the inherited Java.Lang.Object code this class's own member cache, so JNI
			// lookups resolve against the LightingDef Java class and not the Table base class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle to the inherited peer code; it and ThresholdType below
			// both come from _members, so the class and the managed type they report always belong
			// together.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is typeof(LightingDef) as given
			// where _members is declared at the end of the class.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java LightingDef reference; transfer says whether this wrapper takes
		/// over the caller's reference or leaves it with the caller, as with the TransferLocalRef
		/// results in the methods below.
		/// </summary>
		internal LightingDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/constructor[@name='LightingDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LightingDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means the peer
			// is already bound to a Java object, and creating another would leave two Java objects
			// behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor "()V" in two steps:
				// StartCreateInstance yields the new object's reference, SetHandle binds it to
				// this wrapper, and only then does FinishCreateInstance run the constructor, so
				// the wrapper already owns the handle while the Java constructor runs.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take over the local reference from
				// StartCreateInstance, so nothing else may delete it.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingDef;", "")]
		public unsafe Com.Google.AR.Schemas.Sceneform.LightingDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The key joins the Java method name with its JNI signature; _members looks the method
			// up by this key, so both parts must match the Java declaration exactly.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingDef;";
			try {
				// The two arguments live in a stack buffer that lasts only for this call; a null
				// ByteBuffer is sent as IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Sends position _i and buffer _bb to the Java __assign and wraps the object it
				// returns; TransferLocalRef lets that wrapper take over and later release the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingDef> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed ByteBuffer wrapper reachable until the JNI call has returned,
				// since only its raw handle was passed, and collecting the wrapper earlier could
				// release that handle mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Sends the same position and buffer pair as __assign to the Java __init method, which
			// returns void, so nothing is wrapped afterwards.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='addCubeLevels' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addCubeLevels", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddCubeLevels (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int cubeLevelsOffset)
		{
			// Records the cube levels vector as a field of the table open in builder;
			// cubeLevelsOffset must come from CreateCubeLevelsVector or a StartCubeLevelsVector
			// sequence on the same builder, and the call belongs between StartLightingDef and
			// EndLightingDef.
			const string __id = "addCubeLevels.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is sent as a Java null reference; nothing on the managed side
				// checks it before the call.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (cubeLevelsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset)
		{
			// Records the name field from nameOffset, the offset the builder returned when it
			// stored the string; FlatBuffers needs that string written before StartLightingDef
			// opens the table.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='addScale' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addScale", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public unsafe static void AddScale (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float scale)
		{
			// Stores scale as a float inline in the open table; unlike the other Add methods it
			// needs no earlier offset, so it can go anywhere between StartLightingDef and
			// EndLightingDef.
			const string __id = "addScale.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (scale);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='addShCoefficients' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addShCoefficients", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddShCoefficients (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int shCoefficientsOffset)
		{
			// Records the offset of the sh coefficients vector, built earlier with
			// StartShCoefficientsVector and the builder's endVector, as a field of the open table.
			const string __id = "addShCoefficients.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (shCoefficientsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='createCubeLevelsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createCubeLevelsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public unsafe static int CreateCubeLevelsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Copies data into a new Java int[] before the call, and returns the builder offset of
			// the finished vector, which goes to AddCubeLevels or to the cube_levelsOffset
			// argument of CreateLightingDef. CubeLevels reads LightingCubeDef tables back, so each
			// element is the offset of a LightingCubeDef already written to the same builder; data
			// {40, 72} gives a vector of two entries.
			const string __id = "createCubeLevelsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __ret;
			} finally {
				// When data is not null, the Java array's contents are copied back into data and
				// the array's local reference is freed; the null check skips both steps when there
				// was no managed array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// builder and data stay reachable until here, after the copy-back has finished
				// with data.
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='createLightingDef' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createLightingDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IFII)I", "")]
		public unsafe static int CreateLightingDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset, float scale, int cube_levelsOffset, int sh_coefficientsOffset)
		{
			// Writes a complete LightingDef table in one call from offsets already in builder plus
			// the scale value, and returns the new table's offset. It takes the place of
			// StartLightingDef, the four Add calls and EndLightingDef, so the string and vectors
			// behind nameOffset, cube_levelsOffset and sh_coefficientsOffset must exist first.
			const string __id = "createLightingDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IFII)I";
			try {
				// Five slots, one for each Java parameter in signature order (builder, int, float,
				// int, int); swapping two of them would put offsets into the wrong fields.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (scale);
				__args [3] = new JniArgumentValue (cube_levelsOffset);
				__args [4] = new JniArgumentValue (sh_coefficientsOffset);
				int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='cubeLevels' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.sceneform.LightingCubeDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("cubeLevels", "(Lcom/google/ar/schemas/sceneform/LightingCubeDef;I)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", "")]
		public unsafe Com.Google.AR.Schemas.Sceneform.LightingCubeDef? CubeLevels (global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef? obj, int j)
		{
			// Reads entry j of the cube levels vector and passes obj to Java to fill, the
			// FlatBuffers way of reusing one accessor across a loop; j should run from 0 to
			// CubeLevelsLength() minus one.
			const string __id = "cubeLevels.(Lcom/google/ar/schemas/sceneform/LightingCubeDef;I)Lcom/google/ar/schemas/sceneform/LightingCubeDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				// The result is wrapped from the reference Java returns, not taken from obj.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='cubeLevels' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cubeLevels", "(I)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", "")]
		public unsafe Com.Google.AR.Schemas.Sceneform.LightingCubeDef? CubeLevels (int j)
		{
			// Reads entry j of the cube levels vector into whatever accessor Java returns; this
			// suits a single lookup, while the overload above suits loops over every entry.
			const string __id = "cubeLevels.(I)Lcom/google/ar/schemas/sceneform/LightingCubeDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='cubeLevelsLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cubeLevelsLength", "()I", "")]
		public unsafe int CubeLevelsLength ()
		{
			const string __id = "cubeLevelsLength.()I";
			try {
				// Number of entries in the cube levels vector, read through a virtual JNI call
				// with no arguments; a count of 3 makes 0, 1 and 2 the valid indexes for
				// CubeLevels.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='endLightingDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endLightingDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndLightingDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table that StartLightingDef opened on the same builder and returns its
			// offset, for a parent table or for the builder's finish step.
			const string __id = "endLightingDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='getRootAsLightingDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsLightingDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingDef;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.LightingDef? GetRootAsLightingDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root offset at the buffer's current position and returns a LightingDef
			// accessor on that root table; the buffer must hold a finished FlatBuffer whose root
			// is a LightingDef, since nothing here checks the type.
			const string __id = "getRootAsLightingDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingDef> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='getRootAsLightingDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.LightingDef']]"
		[global::Android.Runtime.Register ("getRootAsLightingDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingDef;)Lcom/google/ar/schemas/sceneform/LightingDef;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.LightingDef? GetRootAsLightingDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.LightingDef? obj)
		{
			// Works like the one-argument overload, but hands obj to Java to be placed on the
			// root, so one accessor can be reused across buffers.
			const string __id = "getRootAsLightingDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingDef;)Lcom/google/ar/schemas/sceneform/LightingDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingDef> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// JNIEnv.GetString copies the Java string into a managed string and releases the local
			// reference; a Java null result gives null.
			const string __id = "name.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Returns the name's bytes as a Java ByteBuffer without decoding them, so the caller
			// sees the raw UTF-8 data that FlatBuffers stores.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Passes the caller's buffer _bb to the Java nameInByteBuffer method and wraps the
			// ByteBuffer that method returns.
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='scale' and count(parameter)=0]"
		[global::Android.Runtime.Register ("scale", "()F", "")]
		public unsafe float Scale ()
		{
			const string __id = "scale.()F";
			try {
				// Returns the float scale field through a virtual JNI call, read from whatever
				// buffer and position the accessor was last given.
				float __ret = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='shCoefficients' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.Vec3'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("shCoefficients", "(Lcom/google/ar/schemas/lull/Vec3;I)Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? ShCoefficients (global::Com.Google.AR.Schemas.Lull.Vec3? obj, int j)
		{
			// Reads entry j of the sh coefficients vector as a Vec3, passing obj for reuse; this
			// form suits loops up to ShCoefficientsLength().
			const string __id = "shCoefficients.(Lcom/google/ar/schemas/lull/Vec3;I)Lcom/google/ar/schemas/lull/Vec3;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='shCoefficients' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("shCoefficients", "(I)Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? ShCoefficients (int j)
		{
			// Returns entry j of the sh coefficients vector by wrapping the reference Java returns
			// for each call.
			const string __id = "shCoefficients.(I)Lcom/google/ar/schemas/lull/Vec3;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='shCoefficientsLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shCoefficientsLength", "()I", "")]
		public unsafe int ShCoefficientsLength ()
		{
			const string __id = "shCoefficientsLength.()I";
			try {
				// Count of entries in the sh coefficients vector; with a count of 9,
				// ShCoefficients accepts j from 0 to 8.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='startCubeLevelsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startCubeLevelsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void StartCubeLevelsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a cube levels vector of numElems entries. The caller then adds each element
			// offset to the builder and closes the vector with the builder's endVector to get the
			// offset for AddCubeLevels. FlatBuffers builds backwards, so elements go in from last
			// to first.
			const string __id = "startCubeLevelsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='startLightingDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startLightingDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartLightingDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new LightingDef table on builder; each Add call up to EndLightingDef fills
			// one of its fields, and no string or vector may be started while it is open.
			const string __id = "startLightingDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingDef']/method[@name='startShCoefficientsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startShCoefficientsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void StartShCoefficientsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins the sh coefficients vector with room for numElems entries; as with
			// StartCubeLevelsVector, elements go in last to first, and the builder's endVector
			// yields the offset for AddShCoefficients.
			const string __id = "startShCoefficientsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Static lookup shared by every instance and static call of this class, keyed by the JNI
		/// name of the Java class and mapped to typeof(LightingDef); it is set once when the type
		/// initializes and must name the same Java class as the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/sceneform/LightingDef", typeof (LightingDef));
	}
}
