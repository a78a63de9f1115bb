using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Filament.Proguard
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.filament.proguard']/interface[@name='UsedByReflection']"
	[Register ("com/google/android/filament/proguard/UsedByReflection", "", "Com.Google.Android.Filament.Proguard.IUsedByReflectionInvoker")]
	public interface IUsedByReflection : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.proguard']/interface[@name='UsedByReflection']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Google.Android.Filament.Proguard.IUsedByReflectionInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		string? Value ();
	}
}
