/*
 * Holds integer codes for axis orientations, named by which axis points up and which axes point
 * front or back and left or right. It also gives a Java string array of names and a Name lookup,
 * both reached through JNI. The codes are C# constants and need no Java call, while Names and Name
 * query the Java class every time they are used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Google.AR.Sceneform.Lullmodel;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;
using Math = System.Math;

namespace Com.Google.AR.Sceneform.Lullmodel {

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AxisSystem']"
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/AxisSystem", DoNotGenerateAcw=true)]
public sealed partial class AxisSystem : global::Java.Lang.Object {
	/// <summary>
	/// Table for the Java class, used only by the static Names field read and the Name call.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/AxisSystem", typeof (AxisSystem));

	internal static new IntPtr class_ref {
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
	/// The only constructor, and it is internal, so managed code gets instances only by wrapping
	/// existing Java objects.
	/// </summary>
	internal AxisSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AxisSystem']/field[@name='names']"
	[Register ("names")]
	public static global::System.Collections.Generic.IList<string> Names {
		// Each get fetches the static String[] field through JNI again, so read it once into a
		// local when using it in a loop.
		get {
			const string __id = "names.[Ljava/lang/String;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lies outside the 0 to 23 range of the oriented codes, so it cannot be mistaken for a real
	/// orientation.
	/// </summary>
	[Register ("Unspecified")]
	public const int Unspecified = (int) (-1);

	/// <summary>
	/// Codes follow a fixed scheme: 8 times the up-axis group (X is 0, Y is 8, Z is 16), plus 4
	/// when the front/back axis is the later letter of the two remaining axes, plus 2 for Back,
	/// plus 1 for Right. For example, YUp_ZBack_XRight is 8 + 4 + 2 + 1 = 15. These are const, so
	/// callers compile the values in and must be rebuilt if the values change.
	/// </summary>
	[Register ("XUp_YBack_ZLeft")]
	public const int XUpYBackZLeft = (int) 2;

	[Register ("XUp_YBack_ZRight")]
	public const int XUpYBackZRight = (int) 3;

	[Register ("XUp_YFront_ZLeft")]
	public const int XUpYFrontZLeft = (int) 0;

	[Register ("XUp_YFront_ZRight")]
	public const int XUpYFrontZRight = (int) 1;

	[Register ("XUp_ZBack_YLeft")]
	public const int XUpZBackYLeft = (int) 6;

	[Register ("XUp_ZBack_YRight")]
	public const int XUpZBackYRight = (int) 7;

	[Register ("XUp_ZFront_YLeft")]
	public const int XUpZFrontYLeft = (int) 4;

	[Register ("XUp_ZFront_YRight")]
	public const int XUpZFrontYRight = (int) 5;

	/// <summary>
	/// Start of the Y-up group, codes 8 to 15; for example, YUp_XBack_ZLeft is 8 + 0 + 2 + 0 = 10.
	/// </summary>
	[Register ("YUp_XBack_ZLeft")]
	public const int YUpXBackZLeft = (int) 10;

	[Register ("YUp_XBack_ZRight")]
	public const int YUpXBackZRight = (int) 11;

	[Register ("YUp_XFront_ZLeft")]
	public const int YUpXFrontZLeft = (int) 8;

	[Register ("YUp_XFront_ZRight")]
	public const int YUpXFrontZRight = (int) 9;

	[Register ("YUp_ZBack_XLeft")]
	public const int YUpZBackXLeft = (int) 14;

	[Register ("YUp_ZBack_XRight")]
	public const int YUpZBackXRight = (int) 15;

	[Register ("YUp_ZFront_XLeft")]
	public const int YUpZFrontXLeft = (int) 12;

	[Register ("YUp_ZFront_XRight")]
	public const int YUpZFrontXRight = (int) 13;

	/// <summary>
	/// Start of the Z-up group, codes 16 to 23; for example, ZUp_XBack_YLeft is 16 + 0 + 2 + 0 =
	/// 18.
	/// </summary>
	[Register ("ZUp_XBack_YLeft")]
	public const int ZUpXBackYLeft = (int) 18;

	[Register ("ZUp_XBack_YRight")]
	public const int ZUpXBackYRight = (int) 19;

	[Register ("ZUp_XFront_YLeft")]
	public const int ZUpXFrontYLeft = (int) 16;

	[Register ("ZUp_XFront_YRight")]
	public const int ZUpXFrontYRight = (int) 17;

	[Register ("ZUp_YBack_XLeft")]
	public const int ZUpYBackXLeft = (int) 22;

	[Register ("ZUp_YBack_XRight")]
	public const int ZUpYBackXRight = (int) 23;

	[Register ("ZUp_YFront_XLeft")]
	public const int ZUpYFrontXLeft = (int) 20;

	[Register ("ZUp_YFront_XRight")]
	public const int ZUpYFrontXRight = (int) 21;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AxisSystem']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
	[Android.Runtime.Register ("name", "(I)Ljava/lang/String;", "")]
	public static unsafe string Name (int e)
	{
		// Forwards e unchanged to the static Java name method, with no range check on this side,
		// so Unspecified or any other int reaches Java as is. The returned string reference is
		// converted to a managed string and handed over to the conversion.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

}
}
