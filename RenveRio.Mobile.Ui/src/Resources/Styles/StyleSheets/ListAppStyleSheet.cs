/*
 * Registers three code-built styles for lists under their property names, one for the ListView
 * itself and two for the Grid containers used as group headers and cells.
 */
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

[AddToResourceDictionary]
public class ListAppStyleSheet : ResourceDictionary
{
	public ListAppStyleSheet()
	{
		Add(nameof(ListViewStyle), ListViewStyle);
		Add(nameof(ListViewGroupHeaderStyle), ListViewGroupHeaderStyle);
		Add(nameof(ListViewCellStyle), ListViewCellStyle);
	}

	/// <summary>
	/// The separator colour is the same in both themes, while the background follows light or dark;
	/// group headers reuse the list's background constants so that they match the list.
	/// </summary>
	public static Style ListViewStyle { get; set; } = new Style<ListView>(
		(ListView.SeparatorColorProperty, StyleConstants.ListViewSeparatorColor)
		)
		.AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.ListViewBackgroundColor, StyleConstants.ListViewBackgroundColorDark);

	public static Style ListViewGroupHeaderStyle { get; set; } = new Style<Grid>()
		.AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.ListViewBackgroundColor, StyleConstants.ListViewBackgroundColorDark);

	public static Style ListViewCellStyle { get; set; } = new Style<Grid>()
		.AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.ListViewCellBackgroundColor, StyleConstants.ListViewCellBackgroundColorDark);
}
