using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.AR.Sceneform.Resources
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform.resources']/interface[@name='ResourceHolder']"
	[Register ("com/google/ar/sceneform/resources/ResourceHolder", "", "Com.Google.AR.Sceneform.Resources.IResourceHolderInvoker")]
	public interface IResourceHolder : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.resources']/interface[@name='ResourceHolder']/method[@name='destroyAllResources' and count(parameter)=0]"
		[Register ("destroyAllResources", "()V", "GetDestroyAllResourcesHandler:Com.Google.AR.Sceneform.Resources.IResourceHolderInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		void DestroyAllResources ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.resources']/interface[@name='ResourceHolder']/method[@name='reclaimReleasedResources' and count(parameter)=0]"
		[Register ("reclaimReleasedResources", "()J", "GetReclaimReleasedResourcesHandler:Com.Google.AR.Sceneform.Resources.IResourceHolderInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		long ReclaimReleasedResources ();
	}
}
