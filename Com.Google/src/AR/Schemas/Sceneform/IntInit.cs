/*
 * Lets managed code build and read the Java FlatBuffers table IntInit through JNI, where each
 * member forwards to the Java method named by its signature string, looked up through the shared
 * static _members. Writing uses static calls on a FlatBufferBuilder: StartIntInit, AddValue and
 * EndIntInit in that order, or CreateIntInit in one call, with an int coming back from the end or
 * create step. Reading binds a wrapper to a position in a ByteBuffer through GetRootAsIntInit,
 * __assign or __init, and then calls Value. Object arguments go to Java as handles, with null sent
 * as IntPtr.Zero, and stay alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']"
	[global::Android.Runtime.Register("com/google/ar/schemas/sceneform/IntInit", DoNotGenerateAcw=true)]
	public sealed class IntInit : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// JNI class handle for the IntInit Java type, read from _members; the new keyword hides
		/// the base Table member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the _members instance that all calls in this class share.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type always agree.
		/// </summary>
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
		/// Wraps an existing Java reference; used when a Java result such as the one from
		/// GetRootAsIntInit is turned into an IntInit.
		/// </summary>
		internal IntInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/constructor[@name='IntInit' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IntInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor and takes ownership of the local reference
			// before FinishCreateInstance, so the wrapper is bound by the time construction
			// finishes.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One shared lookup tied to the Java type name and typeof(IntInit); every member below
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/sceneform/IntInit", typeof (IntInit));
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.IntInit __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Method name plus JNI signature; it must match the Java declaration exactly for the
			// lookup to succeed.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntInit;";
			try {
				// Slot 0 holds the int position and slot 1 the buffer handle, in Java parameter
				// order; a null buffer reaches Java as null.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Virtual call on this wrapper's Java object; the result is wrapped as an IntInit
				// that owns the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper alive until Java returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same arguments as __assign, but nothing comes back; use __assign when the bound
			// wrapper is needed for chaining.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
		{
			// The value is a plain int: AddValue(builder, 7) fills slot 0 with the builder handle
			// and slot 1 with 7.
			const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='createIntInit' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("createIntInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateIntInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
		{
			// For CreateIntInit(b, 7), the array holds b's handle and then 7, and Java's int
			// result is returned unchanged.
			const string __id = "createIntInit.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='endIntInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endIntInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndIntInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Returns Java's int result unchanged; in the usual FlatBuffers order it follows
			// StartIntInit and AddValue on the same builder.
			const string __id = "endIntInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='getRootAsIntInit' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsIntInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntInit GetRootAsIntInit (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of _bb and wraps the Java result as a new IntInit wrapper.
			const string __id = "getRootAsIntInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntInit;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='getRootAsIntInit' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.IntInit']]"
		[Register ("getRootAsIntInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntInit;)Lcom/google/ar/schemas/sceneform/IntInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntInit GetRootAsIntInit (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.IntInit? obj)
		{
			// Also passes an existing IntInit, which may be null and then reaches Java as null;
			// both arguments are kept alive until the call returns.
			const string __id = "getRootAsIntInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntInit;)Lcom/google/ar/schemas/sceneform/IntInit;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__a [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='startIntInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startIntInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartIntInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the builder sequence that EndIntInit closes, passing only the builder handle.
			const string __id = "startIntInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntInit']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// The Java int comes back directly, so, unlike object results, nothing is wrapped and
			// no reference needs taking over; with no arguments, the finally block keeps nothing
			// alive.
			const string __id = "value.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
