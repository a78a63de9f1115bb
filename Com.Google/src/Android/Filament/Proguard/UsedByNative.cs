using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Filament.Proguard
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.filament.proguard']/interface[@name='UsedByNative']"
	[Register ("com/google/android/filament/proguard/UsedByNative", "", "Com.Google.Android.Filament.Proguard.IUsedByNativeInvoker")]
	public interface IUsedByNative : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.proguard']/interface[@name='UsedByNative']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Google.Android.Filament.Proguard.IUsedByNativeInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		string? Value ();
	}
}
