/*
 * Exposes static Java light helpers to managed code, each taking an int obj and reading or writing
 * one property over JNI through the static method table in _members. Float getters go through
 * CallFloat, int results through CallInt and float setters through CallSetFloat, and each helper
 * packs its arguments into a stack-allocated JNI argument array. Destroy and the shadow-caster
 * pair build their arrays inline. The class declares no public constructor, so managed code uses
 * only its static members and two constants.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Gorisse.Thomas.Sceneform.Light;

[Register("com/gorisse/thomas/sceneform/light/LightKt", DoNotGenerateAcw = true)]
public sealed class LightKt : Java.Lang.Object
{
	/// <summary>
	/// These are compile-time constants, so callers compile the values into their own code, and a
	/// change here reaches only code rebuilt against it.
	/// </summary>
	[Register("defaultMainLightIntensity")]
	public const float DefaultMainLightIntensity = 5000f;

	[Register("sunnyDayMainLightIntensity")]
	public const float SunnyDayMainLightIntensity = 100000f;

	/// <summary>
	/// Static methods are looked up through this table by the strings passed below, which must
	/// match the Java name and JNI descriptor exactly or the call fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/gorisse/thomas/sceneform/light/LightKt", typeof(LightKt));

	internal static IntPtr class_ref
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers
	{
		get { return _members; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override Type ThresholdType
	{
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only used to wrap an existing Java reference; no public constructor is declared.
	/// </summary>
	internal LightKt(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Puts obj into a single int slot and calls a static Java method that returns int; for
	/// example, Clone(3) sends 3 under "clone.(I)I" and returns whatever Java returns.
	/// </summary>
	static unsafe int CallInt(string signature, int obj)
	{
		// The stack-allocated array lives only until the method returns, which is enough because
		// the JNI invocation finishes before then.
		JniArgumentValue* args = stackalloc JniArgumentValue[1];
		args[0] = new JniArgumentValue(obj);
		return _members.StaticMethods.InvokeInt32Method(signature, args);
	}

	static unsafe float CallFloat(string signature, int obj)
	{
		JniArgumentValue* args = stackalloc JniArgumentValue[1];
		args[0] = new JniArgumentValue(obj);
		return _members.StaticMethods.InvokeSingleMethod(signature, args);
	}

	/// <summary>
	/// The two slots go in declaration order, int then float, to match the (IF)V descriptors of the
	/// setters; swapping them would no longer match the descriptor.
	/// </summary>
	static unsafe void CallSetFloat(string signature, int obj, float value)
	{
		JniArgumentValue* args = stackalloc JniArgumentValue[2];
		args[0] = new JniArgumentValue(obj);
		args[1] = new JniArgumentValue(value);
		_members.StaticMethods.InvokeVoidMethod(signature, args);
	}

	[Register("clone", "(I)I", "")]
	public static int Clone(int obj)
	{
		return CallInt("clone.(I)I", obj);
	}

	[Register("destroy", "(I)V", "")]
	public static unsafe void Destroy(int obj)
	{
		// Built inline because no helper has a void return with a single int argument.
		JniArgumentValue* args = stackalloc JniArgumentValue[1];
		args[0] = new JniArgumentValue(obj);
		_members.StaticMethods.InvokeVoidMethod("destroy.(I)V", args);
	}

	[Register("getFalloff", "(I)F", "")]
	public static float GetFalloff(int obj)
	{
		return CallFloat("getFalloff.(I)F", obj);
	}

	[Register("getInnerConeAngle", "(I)F", "")]
	public static float GetInnerConeAngle(int obj)
	{
		return CallFloat("getInnerConeAngle.(I)F", obj);
	}

	[Register("getInstance", "(I)I", "")]
	public static int GetInstance(int obj)
	{
		return CallInt("getInstance.(I)I", obj);
	}

	[Register("getIntensity", "(I)F", "")]
	public static float GetIntensity(int obj)
	{
		return CallFloat("getIntensity.(I)F", obj);
	}

	[Register("getOuterConeAngle", "(I)F", "")]
	public static float GetOuterConeAngle(int obj)
	{
		return CallFloat("getOuterConeAngle.(I)F", obj);
	}

	[Register("getSunAngularRadius", "(I)F", "")]
	public static float GetSunAngularRadius(int obj)
	{
		return CallFloat("getSunAngularRadius.(I)F", obj);
	}

	[Register("getSunHaloFalloff", "(I)F", "")]
	public static float GetSunHaloFalloff(int obj)
	{
		return CallFloat("getSunHaloFalloff.(I)F", obj);
	}

	[Register("getSunHaloSize", "(I)F", "")]
	public static float GetSunHaloSize(int obj)
	{
		return CallFloat("getSunHaloSize.(I)F", obj);
	}

	[Register("isShadowCaster", "(I)Z", "")]
	public static unsafe bool IsShadowCaster(int obj)
	{
		JniArgumentValue* args = stackalloc JniArgumentValue[1];
		args[0] = new JniArgumentValue(obj);
		// Boolean result under descriptor (I)Z; none of the shared helpers returns bool.
		return _members.StaticMethods.InvokeBooleanMethod("isShadowCaster.(I)Z", args);
	}

	[Register("setFalloff", "(IF)V", "")]
	public static void SetFalloff(int obj, float value)
	{
		CallSetFloat("setFalloff.(IF)V", obj, value);
	}

	[Register("setInnerConeAngle", "(IF)V", "")]
	public static void SetInnerConeAngle(int obj, float value)
	{
		CallSetFloat("setInnerConeAngle.(IF)V", obj, value);
	}

	[Register("setIntensity", "(IF)V", "")]
	public static void SetIntensity(int obj, float value)
	{
		CallSetFloat("setIntensity.(IF)V", obj, value);
	}

	[Register("setOuterConeAngle", "(IF)V", "")]
	public static void SetOuterConeAngle(int obj, float value)
	{
		CallSetFloat("setOuterConeAngle.(IF)V", obj, value);
	}

	[Register("setShadowCaster", "(IZ)V", "")]
	public static unsafe void SetShadowCaster(int obj, bool value)
	{
		// Same layout as CallSetFloat, but the second slot carries a bool for the Z in (IZ)V.
		JniArgumentValue* args = stackalloc JniArgumentValue[2];
		args[0] = new JniArgumentValue(obj);
		args[1] = new JniArgumentValue(value);
		_members.StaticMethods.InvokeVoidMethod("setShadowCaster.(IZ)V", args);
	}

	[Register("setSunAngularRadius", "(IF)V", "")]
	public static void SetSunAngularRadius(int obj, float value)
	{
		CallSetFloat("setSunAngularRadius.(IF)V", obj, value);
	}

	[Register("setSunHaloFalloff", "(IF)V", "")]
	public static void SetSunHaloFalloff(int obj, float value)
	{
		CallSetFloat("setSunHaloFalloff.(IF)V", obj, value);
	}

	[Register("setSunHaloSize", "(IF)V", "")]
	public static void SetSunHaloSize(int obj, float value)
	{
		CallSetFloat("setSunHaloSize.(IF)V", obj, value);
	}
}
