// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): screen-reader
// properties as fluent extensions.
namespace CommunityToolkit.Maui.Markup;

/// <summary>SemanticProperties and AutomationProperties as fluent extensions.</summary>
public static class SemanticExtensions
{
	/// <summary>Sets the text a screen reader reads for the element.</summary>
	public static TBindable SemanticDescription<TBindable>(this TBindable bindable, string value) where TBindable : BindableObject
	{
		SemanticProperties.SetDescription(bindable, value);
		return bindable;
	}

	/// <summary>Sets the hint a screen reader reads after the description.</summary>
	public static TBindable SemanticHint<TBindable>(this TBindable bindable, string value) where TBindable : BindableObject
	{
		SemanticProperties.SetHint(bindable, value);
		return bindable;
	}

	/// <summary>Marks the element as a heading of the given level.</summary>
	public static TBindable SemanticHeadingLevel<TBindable>(this TBindable bindable, SemanticHeadingLevel value) where TBindable : BindableObject
	{
		SemanticProperties.SetHeadingLevel(bindable, value);
		return bindable;
	}

	/// <summary>Hides the element and all its children from screen readers (or shows them again with false).</summary>
	public static TBindable AutomationExcludedWithChildren<TBindable>(this TBindable bindable, bool? value = true) where TBindable : BindableObject
	{
		AutomationProperties.SetExcludedWithChildren(bindable, value);
		return bindable;
	}

	/// <summary>Puts the element into the accessibility tree (or takes it out with false).</summary>
	public static TBindable AutomationIsInAccessibleTree<TBindable>(this TBindable bindable, bool? value = true) where TBindable : BindableObject
	{
		AutomationProperties.SetIsInAccessibleTree(bindable, value);
		return bindable;
	}
}
