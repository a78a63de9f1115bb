/*
 * Binds a Java FlatBuffers table holding one double to .NET through JNI, with every call routed by
 * a "name.signature" key through the static _members. The static StartDoubleInit, AddValue,
 * EndDoubleInit and CreateDoubleInit methods write the table into a FlatBufferBuilder and return
 * int offsets. GetRootAsDoubleInit, __init and __assign tie an instance to a ByteBuffer, and Value
 * then reads the double. Object results are wrapped with GetObject, which takes over their local
 * references, and each managed argument wrapper is kept alive until its JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/DoubleInit", DoNotGenerateAcw=true)]
	public sealed class DoubleInit : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI handle of the Java class resolved by _members, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so lookups through JniPeerMembers resolve
		/// against DoubleInit's Java type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "_members.ManagedPeerType is immutable, so the value is calculated by a static initializer and thus isn't dynamically accessed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the Java class handle and the managed type from the same _members, so both always
		/// describe DoubleInit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The return value of the source method does not have matching annotations.", Justification = "_members.ManagedPeerType is immutable, so the value is calculated by a static initializer and thus isn't dynamically accessed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "_members.ManagedPeerType is immutable, so the value is calculated by a static initializer and thus isn't dynamically accessed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-used constructor that wraps an existing Java reference, such as the ones
		/// GetObject receives below, under the ownership rule in transfer.
		/// </summary>
		internal DoubleInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/constructor[@name='DoubleInit' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DoubleInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when base construction has already attached a handle.
			// Otherwise Handle is still zero from the base call.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance gets a reference for a new Java object via the "()V"
				// constructor, SetHandle adopts it, and FinishCreateInstance completes
				// construction on this. The class is sealed, so GetType() is always DoubleInit.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static, built once, and shared by all members. Every "name.signature" key below must
		/// match the Java method exactly for _members to resolve it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/DoubleInit", typeof (DoubleInit));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleInit __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const global::System.String __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleInit;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null _bb becomes IntPtr.Zero, which Java sees as null. _i is sent as an int.
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The call is dispatched virtually on the Java object. TransferLocalRef makes the
				// resulting wrapper own the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the ByteBuffer wrapper reachable until the JNI call finishes, so its
				// handle stays valid throughout.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Same argument layout as __assign, but the Java signature ends in V, so no result is
			// wrapped.
			const global::System.String __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// value travels as a JNI double ("D" in the key) with no conversion, and a null
				// builder goes as Java null.
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='createDoubleInit' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("createDoubleInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)I", "")]
		public static unsafe int CreateDoubleInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				// Returns Java's int unchanged. In FlatBuffers this is the offset of a finished
				// table, built in one call instead of StartDoubleInit, AddValue and EndDoubleInit.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDoubleInit.(Lcom/google/flatbuffers/FlatBufferBuilder;D)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='endDoubleInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endDoubleInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDoubleInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The offset Java returns for the closed table is passed straight through.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDoubleInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='getRootAsDoubleInit' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsDoubleInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleInit GetRootAsDoubleInit (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Wraps the root object Java reads from _bb. A null reference from Java gives a
				// null wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDoubleInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='getRootAsDoubleInit' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.DoubleInit']]"
		[global::Android.Runtime.Register ("getRootAsDoubleInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleInit;)Lcom/google/ar/schemas/sceneform/DoubleInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleInit GetRootAsDoubleInit (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.DoubleInit obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// obj is forwarded next to _bb, with null mapped to Java null, and both are kept
				// alive in the finally block.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDoubleInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleInit;)Lcom/google/ar/schemas/sceneform/DoubleInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='startDoubleInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startDoubleInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDoubleInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Opens a table on builder and returns nothing. Its offset comes from
				// EndDoubleInit.
				_members.StaticMethods.InvokeVoidMethod ("startDoubleInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleInit']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()D", "")]
		public unsafe double Value ()
		{
			const global::System.String __id = "value.()D";
			try {
				// The double is returned directly from InvokeAbstractDoubleMethod, so no reference
				// handling is needed.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
