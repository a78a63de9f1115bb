using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.AR.Sceneform.UX
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform.ux']/interface[@name='SelectionVisualizer']"
	[Register ("com/google/ar/sceneform/ux/SelectionVisualizer", "", "Com.Google.AR.Sceneform.UX.ISelectionVisualizerInvoker")]
	public interface ISelectionVisualizer : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/interface[@name='SelectionVisualizer']/method[@name='applySelectionVisual' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.BaseTransformableNode']]"
		[Register ("applySelectionVisual", "(Lcom/google/ar/sceneform/ux/BaseTransformableNode;)V", "GetApplySelectionVisual_Lcom_google_ar_sceneform_ux_BaseTransformableNode_Handler:Com.Google.AR.Sceneform.UX.ISelectionVisualizerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		void ApplySelectionVisual (BaseTransformableNode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/interface[@name='SelectionVisualizer']/method[@name='removeSelectionVisual' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.BaseTransformableNode']]"
		[Register ("removeSelectionVisual", "(Lcom/google/ar/sceneform/ux/BaseTransformableNode;)V", "GetRemoveSelectionVisual_Lcom_google_ar_sceneform_ux_BaseTransformableNode_Handler:Com.Google.AR.Sceneform.UX.ISelectionVisualizerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		void RemoveSelectionVisual (BaseTransformableNode p0);
	}
}
