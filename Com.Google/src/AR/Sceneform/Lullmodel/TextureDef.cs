/*
 * Exposes a Java FlatBuffers table class to C# through JNI: every method, property and constructor
 * here reaches the Java side through the single static _members table, packing arguments into
 * JniArgumentValue arrays and wrapping returned references. The static methods write a texture
 * table into a FlatBufferBuilder. Strings and the data byte vector are created first, then
 * StartTextureDef, the wanted Add* calls, and EndTextureDef, whose returned offset stands for the
 * finished table; CreateTextureDef runs that middle sequence in one call. The instance methods
 * read the same fields back once an instance is bound to a ByteBuffer position through
 * GetRootAsTextureDef, __assign or __init. No field value is cached on the C# side, so each
 * accessor call is a fresh JNI round trip.
 */
using System;
using System.Text;

using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Sceneform.Lullmodel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/TextureDef", DoNotGenerateAcw=true)]
	public sealed class TextureDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI class handle of the Java class, taken from the shared _members rather than looked up
		/// again; the reference is owned by _members, so callers should not release it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so calls it makes
		/// on this object resolve against the TextureDef Java class instead of a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "Thread-safe fast path")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// was made for; the base runtime compares them with an object's actual type to choose how
		/// calls dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "Thread-safe fast path")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "Thread-safe fast path")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an already existing Java object, as happens when GetObject turns a returned
		/// reference into a TextureDef; transfer says whether the wrapper takes over the passed
		/// reference or makes its own.
		/// </summary>
		internal TextureDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/constructor[@name='TextureDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextureDef () : base (((IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java peer, so creating a
			// second Java object here would orphan one of them; construction stops early instead.
			if (((global::Android.Runtime.IJavaObject) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the no-argument signature
				// "()V"; the handle is bound to this wrapper before FinishCreateInstance completes
				// construction, so that step already sees the wrapper tied to its peer.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef lets the wrapper take over the local reference from
				// StartCreateInstance, so it is not deleted separately here.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Read through the Java getter on every access, never stored; the value comes from
		/// AddIsRgbm or the is_rgbm argument of CreateTextureDef when the table was written.
		/// </summary>
		public unsafe bool IsRgbm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='isRgbm' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRgbm", "()Z", "")]
			get {
				try {
					// Abstract invocation makes a plain virtual call on the Java object; the
					// "isRgbm.()Z" key must match the Java name and JNI signature exactly for the
					// lookup to succeed.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRgbm.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/TextureDef;", "")]
		public unsafe TextureDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// __id is the lookup key "javaName.signature"; _members resolves the Java method ID
			// from it and reuses it on later calls, so a mistyped key is only noticed at run time
			// when the method is first called.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/TextureDef;";
			try {
				// _i is an absolute byte position in _bb where a TextureDef table starts; the Java
				// side rebinds this same reader to that position and returns it, so one wrapper
				// can be reused to read many tables without a new object per read.
				var __p0 = new JniArgumentValue (_i);
				// A null buffer is sent as a null JNI reference (IntPtr.Zero) rather than being
				// rejected in C#; the object handle is what crosses JNI, not any bytes.
				var __p1 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Arguments sit in a stack-allocated array in Java parameter order; slot 0 holds
				// the int and slot 1 the buffer, matching (ILjava/nio/ByteBuffer;).
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// GetObject takes ownership of the returned local reference; because the Java
				// method hands back the object it was called on, the result may be this existing
				// wrapper rather than a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the managed buffer wrapper reachable until the JNI call returns,
				// so a collection mid-call cannot finalize it and release the Java reference
				// passed in __p1.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Does the same rebinding as __assign on the Java side but returns nothing, so no
			// result wrapper is built.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __p0 = new JniArgumentValue (_i);
				var __p1 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addData' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddData (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int dataOffset)
		{
			// dataOffset must be a vector offset made earlier on this same builder, by
			// CreateDataVector or by closing a StartDataVector vector; the call belongs between
			// StartTextureDef and EndTextureDef.
			const string __id = "addData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				// Only the builder's handle crosses JNI; a null builder is passed as a null
				// reference and not checked on the C# side.
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (dataOffset);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				// Static calls go through StaticMethods with no receiver object; all state being
				// written lives in the builder argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addFile", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFile (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int fileOffset)
		{
			// fileOffset is the offset of a string already created on the same builder, made
			// before StartTextureDef because a FlatBuffers builder refuses to create objects while
			// a table is open.
			const string __id = "addFile.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (fileOffset);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				// Keeps the builder wrapper alive until the call has used its handle; every Add*
				// method ends the same way for the same reason.
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addGenerateMipmaps' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addGenerateMipmaps", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddGenerateMipmaps (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool generateMipmaps)
		{
			// The bool crosses as a JNI boolean matching Z; FlatBuffers may leave a scalar out of
			// the table when it equals the schema default, and readers then return that default,
			// which looks the same as a field never added.
			const string __id = "addGenerateMipmaps.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (generateMipmaps);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addIsRgbm' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addIsRgbm", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddIsRgbm (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool isRgbm)
		{
			// Sets the field that the IsRgbm property returns on a reader bound to the finished
			// table.
			const string __id = "addIsRgbm.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (isRgbm);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addMagFilter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMagFilter", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMagFilter (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int magFilter)
		{
			// The filter travels as a plain int with no range check in C#; MagFilter returns the
			// same number when the table is read back.
			const string __id = "addMagFilter.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (magFilter);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addMinFilter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMinFilter", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMinFilter (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int minFilter)
		{
			// A separate table field from the mag filter, so setting only one of them leaves the
			// other at whatever the reader reports for an unset field.
			const string __id = "addMinFilter.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (minFilter);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset)
		{
			// nameOffset comes from a string created on this builder before StartTextureDef; Name
			// and NameAsByteBuffer read it back.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (nameOffset);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addPremultiplyAlpha' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addPremultiplyAlpha", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddPremultiplyAlpha (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool premultiplyAlpha)
		{
			// Stores the flag returned later by PremultiplyAlpha; like the other Add* calls, it
			// must come after StartTextureDef on the same builder.
			const string __id = "addPremultiplyAlpha.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (premultiplyAlpha);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addTargetType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addTargetType", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTargetType (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int targetType)
		{
			// An int stored as is and returned unchanged by TargetType.
			const string __id = "addTargetType.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (targetType);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addWrapR' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapR", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapR (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int wrapR)
		{
			// WrapR, WrapS and WrapT are three independent fields; this call sets only the R one,
			// read back by WrapR.
			const string __id = "addWrapR.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (wrapR);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addWrapS' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapS", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapS (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int wrapS)
		{
			// Sets only the S wrap field; the R and T fields are unaffected.
			const string __id = "addWrapS.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (wrapS);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='addWrapT' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addWrapT", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddWrapT (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int wrapT)
		{
			// Sets only the T wrap field; read back by WrapT.
			const string __id = "addWrapT.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (wrapT);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, byte[]? data)
		{
			// Copies the managed array into a Java byte array, which the Java method writes into
			// the builder as a byte vector; the int returned is the vector's offset for AddData or
			// CreateTextureDef's dataOffset. Example: a 3-byte array gives a vector that
			// DataLength reports as 3 when read back.
			const string __id = "createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			// NewArray makes a Java-side copy before the try block, so Java never reads the
			// managed array directly; the local reference it returns is released in the finally
			// block.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (native_data);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				// The copy-back and release run only for a non-null array: CopyArray writes the
				// Java array's contents back into data, so any change made on the Java side is
				// visible to the caller, and DeleteLocalRef frees the local reference so repeated
				// calls do not accumulate them.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, global::Java.Nio.ByteBuffer? data)
		{
			// Takes the bytes from a Java ByteBuffer instead of a managed array, so no copy is
			// made in C# and nothing is copied back; which bytes of the buffer become the vector
			// is decided on the Java side.
			const string __id = "createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='createTextureDef' and count(parameter)=13 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='boolean']]"
		[global::Android.Runtime.Register ("createTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZZIIIIIIZ)I", "")]
		public static unsafe int CreateTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset, int fileOffset, int dataOffset, bool generate_mipmaps, bool premultiply_alpha, int min_filter, int mag_filter, int wrap_s, int wrap_t, int wrap_r, int target_type, bool is_rgbm)
		{
			// Writes a whole TextureDef table in one JNI call, with the start, add and end steps
			// done on the Java side, and returns the table's offset. The three offsets must
			// already exist on the same builder.
			const string __id = "createTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZZIIIIIIZ)I";
			try {
				// Values are laid out in the signature's order (IIIZZIIIIIIZ): three int offsets,
				// two booleans, six ints and one boolean; swapping two ints such as wrap_s and
				// wrap_t still compiles but stores each value in the other field.
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (nameOffset);
				var __p2 = new JniArgumentValue (fileOffset);
				var __p3 = new JniArgumentValue (dataOffset);
				var __p4 = new JniArgumentValue (generate_mipmaps);
				var __p5 = new JniArgumentValue (premultiply_alpha);
				var __p6 = new JniArgumentValue (min_filter);
				var __p7 = new JniArgumentValue (mag_filter);
				var __p8 = new JniArgumentValue (wrap_s);
				var __p9 = new JniArgumentValue (wrap_t);
				var __p10 = new JniArgumentValue (wrap_r);
				var __p11 = new JniArgumentValue (target_type);
				var __p12 = new JniArgumentValue (is_rgbm);
				// Thirteen slots: the builder plus the twelve field values.
				JniArgumentValue* __a = stackalloc JniArgumentValue [13];
				__a [0] = __p0;
				__a [1] = __p1;
				__a [2] = __p2;
				__a [3] = __p3;
				__a [4] = __p4;
				__a [5] = __p5;
				__a [6] = __p6;
				__a [7] = __p7;
				__a [8] = __p8;
				__a [9] = __p9;
				__a [10] = __p10;
				__a [11] = __p11;
				__a [12] = __p12;
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='data' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("data", "(I)I", "")]
		public unsafe int Data (int j)
		{
			// Returns the byte of the data vector at index j as an int; valid indices run from 0
			// to DataLength() - 1, so when DataLength() is 4 the last valid j is 3.
			const string __id = "data.(I)I";
			try {
				var __p0 = new JniArgumentValue (j);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='dataAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? DataAsByteBuffer ()
		{
			// Returns a Java ByteBuffer over the data vector's bytes; only a wrapper is made here,
			// and no bytes are copied into managed memory by this call.
			const string __id = "dataAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='dataInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("dataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? DataInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Same data bytes as DataAsByteBuffer, but the Java side uses the caller-supplied _bb
			// instead of creating a new buffer object, and returns it.
			const string __id = "dataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __p0 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='dataLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataLength", "()I", "")]
		public unsafe int DataLength ()
		{
			// Number of elements in the data vector; the usable range for Data(j) is derived from
			// it.
			const string __id = "dataLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='endTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartTextureDef and returns its offset in the builder,
			// which a parent table or the builder's finish step takes. It pairs with exactly one
			// earlier StartTextureDef on the same builder.
			const string __id = "endTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='file' and count(parameter)=0]"
		[global::Android.Runtime.Register ("file", "()Ljava/lang/String;", "")]
		public unsafe string? File ()
		{
			// Decodes the file string field into a .NET string; GetString takes over the local
			// reference and releases it.
			const string __id = "file.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='fileAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fileAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? FileAsByteBuffer ()
		{
			// Raw encoded bytes of the same field that File decodes, with no conversion to a .NET
			// string.
			const string __id = "fileAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='fileInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("fileInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? FileInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Like FileAsByteBuffer but works on the caller's buffer object, which is kept alive
			// through the call.
			const string __id = "fileInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __p0 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='generateMipmaps' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateMipmaps", "()Z", "")]
		public unsafe bool GenerateMipmaps ()
		{
			// Reads the flag written by AddGenerateMipmaps or the generate_mipmaps argument of
			// CreateTextureDef.
			const string __id = "generateMipmaps.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='getRootAsTextureDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsTextureDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/TextureDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? GetRootAsTextureDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root offset stored at the buffer's current position and returns a new
			// reader bound to the table it points to; the buffer should hold a finished buffer
			// whose root is a TextureDef.
			const string __id = "getRootAsTextureDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/TextureDef;";
			try {
				var __p0 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='getRootAsTextureDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.TextureDef']]"
		[global::Android.Runtime.Register ("getRootAsTextureDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/TextureDef;)Lcom/google/ar/sceneform/lullmodel/TextureDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? GetRootAsTextureDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? obj)
		{
			// Binds the supplied obj instead of creating a new Java reader, and returns it;
			// reusing one obj across buffers avoids a fresh reader per buffer.
			const string __id = "getRootAsTextureDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/TextureDef;)Lcom/google/ar/sceneform/lullmodel/TextureDef;";
			try {
				var __p0 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// obj's own handle is passed, so it is obj's Java peer that gets rebound and
				// returned.
				var __p1 = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='magFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("magFilter", "()I", "")]
		public unsafe int MagFilter ()
		{
			// Reads the int written by AddMagFilter or the mag_filter argument of
			// CreateTextureDef.
			const string __id = "magFilter.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='minFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("minFilter", "()I", "")]
		public unsafe int MinFilter ()
		{
			// Reads the int written by AddMinFilter or the min_filter argument of
			// CreateTextureDef.
			const string __id = "minFilter.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Decodes the name string field; GetString takes over the returned local reference.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Raw encoded bytes of the name field, without building a .NET string.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Like NameAsByteBuffer but uses the caller's buffer object.
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __p0 = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='premultiplyAlpha' and count(parameter)=0]"
		[global::Android.Runtime.Register ("premultiplyAlpha", "()Z", "")]
		public unsafe bool PremultiplyAlpha ()
		{
			// Reads the flag written by AddPremultiplyAlpha or the premultiply_alpha argument.
			const string __id = "premultiplyAlpha.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='startDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Opens a byte vector of numElems elements on the builder; the bytes are then added
			// through the builder itself, last element first because FlatBuffers builds back to
			// front, and the builder's end-vector call returns the offset for AddData. Example:
			// for bytes {1, 2, 3}, numElems is 3 and the adds go 3, 2, 1.
			const string __id = "startDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __p1 = new JniArgumentValue (numElems);
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = __p0;
				__a [1] = __p1;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='startTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a table on the builder; from here until EndTextureDef only Add* calls for this
			// table belong, and strings or vectors can no longer be created on the builder.
			const string __id = "startTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __p0 = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = __p0;
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='targetType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("targetType", "()I", "")]
		public unsafe int TargetType ()
		{
			// Reads the int written by AddTargetType or the target_type argument.
			const string __id = "targetType.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='wrapR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapR", "()I", "")]
		public unsafe int WrapR ()
		{
			// Reads the R wrap field only; WrapS and WrapT read their own fields.
			const string __id = "wrapR.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='wrapS' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapS", "()I", "")]
		public unsafe int WrapS ()
		{
			// Reads the S wrap field written by AddWrapS or wrap_s.
			const string __id = "wrapS.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='TextureDef']/method[@name='wrapT' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wrapT", "()I", "")]
		public unsafe int WrapT ()
		{
			// Reads the T wrap field written by AddWrapT or wrap_t.
			const string __id = "wrapT.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One peer-members table for the whole class, keyed by the Java class name and this
		/// managed type; every method, property and constructor above finds its Java class or
		/// method through it, and static initialisation sets it up before any of them can run.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/TextureDef", typeof (TextureDef));
	}
}
