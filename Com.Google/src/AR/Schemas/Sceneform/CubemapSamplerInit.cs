/*
 * Exposes a Java FlatBuffers table class to .NET through JNI. Each managed method packs its
 * arguments into a stack array of JniArgumentValue and forwards them, by a "name.signature" key,
 * to the matching Java method through the shared static _members. The static Start, AddPath,
 * AddUsage, End and Create methods write a table into a FlatBufferBuilder and return int offsets.
 * GetRootAs, __init and __assign tie an instance to a ByteBuffer so that Path, PathAsByteBuffer,
 * PathInByteBuffer and Usage can read its fields. Object results arrive as local references that
 * the new wrapper takes over, and each managed wrapper passed in is kept alive until its call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/CubemapSamplerInit", DoNotGenerateAcw=true)]
	public sealed class CubemapSamplerInit : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved, the same value
		/// ThresholdClass gives.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members makes lookups done through JniPeerMembers resolve against
		/// CubemapSamplerInit's Java type rather than the base Table's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "_members.ManagedPeerType is immutable, so the value is calculated by a static initializer and thus isn't dynamically accessed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so they always name this binding's Java class
		/// and its managed type.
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
		/// This (IntPtr, JniHandleOwnership) signature is the one the Android runtime uses to wrap
		/// an existing Java reference, such as those the GetObject calls below return. transfer
		/// decides whether the wrapper takes over that reference.
		/// </summary>
		internal CubemapSamplerInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/constructor[@name='CubemapSamplerInit' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CubemapSamplerInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call is given IntPtr.Zero, so construction goes on unless a handle was
			// already attached during base construction. In that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes two steps. StartCreateInstance yields a reference for a new Java
				// object using the no-argument "()V" constructor, SetHandle adopts that local
				// reference as this wrapper's handle, and FinishCreateInstance completes
				// construction against this. The class is sealed, so GetType() is always
				// CubemapSamplerInit.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once by the static initializer and shared by every member. It binds to the Java
		/// class by its JNI name and resolves methods by the "name.signature" strings used below,
		/// so each string must match the Java signature exactly or that call cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/CubemapSamplerInit", typeof (CubemapSamplerInit));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The key joins the Java name to its JNI signature: an int and a ByteBuffer in, a
			// CubemapSamplerInit out.
			const global::System.String __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// _i goes over as a plain int. A null _bb becomes IntPtr.Zero, which Java receives
				// as null.
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object behind this.
				// GetObject with TransferLocalRef then makes the returned wrapper own the local
				// reference, so the caller does not free it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed ByteBuffer wrapper until the JNI call has returned,
				// so a collection cannot release its handle mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Packs the same arguments as __assign, but the Java method is void, so nothing is
			// read back or wrapped.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='addPath' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addPath", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddPath (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int pathOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is passed as Java null, and pathOffset goes over unchanged.
				// Nothing here checks that the offset came from this builder.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (pathOffset);
				// Static calls go through StaticMethods with no instance. In the FlatBuffers
				// builder sequence, add calls like this one sit between StartCubemapSamplerInit
				// and EndCubemapSamplerInit on the same builder.
				_members.StaticMethods.InvokeVoidMethod ("addPath.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='addUsage' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addUsage", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddUsage (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int usage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// usage is forwarded as a raw int with no range check on the managed side.
				__args [1] = new JniArgumentValue (usage);
				_members.StaticMethods.InvokeVoidMethod ("addUsage.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='createCubemapSamplerInit' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createCubemapSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateCubemapSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int pathOffset, int usage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (pathOffset);
				__args [2] = new JniArgumentValue (usage);
				// The int from Java is returned unchanged. In FlatBuffers this is the offset of
				// the finished table in builder, produced by one call instead of Start, the two
				// adds and End.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createCubemapSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='endCubemapSamplerInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endCubemapSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndCubemapSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Passes through the int offset Java returns for the table just closed. The caller
				// keeps this offset to refer to the table later in the same builder.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endCubemapSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='getRootAsCubemapSamplerInit' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsCubemapSamplerInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit GetRootAsCubemapSamplerInit (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// GetObject wraps the Java object returned for the root of _bb and adopts its
				// local reference. A null result gives a null wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCubemapSamplerInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='getRootAsCubemapSamplerInit' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.CubemapSamplerInit']]"
		[global::Android.Runtime.Register ("getRootAsCubemapSamplerInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit GetRootAsCubemapSamplerInit (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// obj is passed alongside _bb, and a null obj becomes Java null. Both wrappers
				// stay alive in the finally block until the call is done.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCubemapSamplerInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;)Lcom/google/ar/schemas/sceneform/CubemapSamplerInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CubemapSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='path' and count(parameter)=0]"
		[global::Android.Runtime.Register ("path", "()Ljava/lang/String;", "")]
		public unsafe string? Path ()
		{
			const global::System.String __id = "path.()Ljava/lang/String;";
			try {
				// Reads the field on the Java instance. JNIEnv.GetString turns the returned local
				// reference into a .NET string and takes ownership of it, and a null Java string
				// yields null, hence the string? return.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='pathAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pathAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathAsByteBuffer ()
		{
			const global::System.String __id = "pathAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// The nullable return reflects that Java may hand back null. Otherwise GetObject
				// wraps the ByteBuffer and takes over its local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='pathInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("pathInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const global::System.String __id = "pathInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// _bb goes to Java as an argument, and the ByteBuffer Java returns is wrapped
				// separately. A null _bb is passed as Java null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='startCubemapSamplerInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startCubemapSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartCubemapSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Takes only the builder and returns nothing. The table's offset comes later from
				// EndCubemapSamplerInit.
				_members.StaticMethods.InvokeVoidMethod ("startCubemapSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CubemapSamplerInit']/method[@name='usage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("usage", "()I", "")]
		public unsafe int Usage ()
		{
			const global::System.String __id = "usage.()I";
			try {
				// The int comes straight back from InvokeAbstractInt32Method, so there is no
				// reference to adopt and no argument to keep alive.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
