/*
 * Exposes the Java class's device-kind integer codes as C# constants, and forwards name lookups
 * and the names array to the Java side through JNI. All calls and field reads go through the
 * single static _members table, which binds this wrapper to its Java class. The type keeps no
 * instance state, and its internal handle constructor only wraps Java objects the runtime already
 * holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	///  Stores the type of device
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DeviceType", DoNotGenerateAcw=true)]
	public sealed class DeviceType : global::Java.Lang.Object {
		/// <summary>
		///  A controller
		/// </summary>
		[global::Android.Runtime.Register ("Controller")]
		public const int Controller = (int) 3;
		/// <summary>
		/// Value 4, lying between Controller (3) and Hand (5); the six codes fill 0 through 5 with
		/// no gaps.
		/// </summary>
		[global::Android.Runtime.Register ("Controller2")]
		public const int Controller2 = (int) 4;
		/// <summary>
		///  A tracked hand
		/// </summary>
		[global::Android.Runtime.Register ("Hand")]
		public const int Hand = (int) 5;
		/// <summary>
		///  A head-mounted display
		/// </summary>
		[global::Android.Runtime.Register ("Hmd")]
		public const int Hmd = (int) 0;
		/// <summary>
		///  A keyboard
		/// </summary>
		[global::Android.Runtime.Register ("Keyboard")]
		public const int Keyboard = (int) 2;
		/// <summary>
		///  A mouse
		/// </summary>
		[global::Android.Runtime.Register ("Mouse")]
		public const int Mouse = (int) 1;

		[global::Android.Runtime.Register ("names")]
		public static global::System.Collections.Generic.IList<string> Names {
			get {
				// Reads the Java static String[] field again on every access rather than once, and
				// TransferLocalRef hands the JNI local reference to the wrapper so it is released
				// after conversion.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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

		internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DeviceType']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe new string Name (int e)
		{
			try {
				// One JNI argument slot on the stack carries the int code to the static Java
				// name(int) method, and GetString converts the returned local string reference and
				// releases it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds this wrapper to the JNI class path, and the member strings passed to StaticFields
		/// and StaticMethods are resolved against it, so each name and signature must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/DeviceType", typeof (DeviceType));
	}
}
