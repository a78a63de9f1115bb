/*
 * Flex layout that places children in rows, wraps them onto new lines, and packs both items and
 * lines toward the start.
 */
using System.Diagnostics.CodeAnalysis;

namespace RenveRio.Mobile.Ui.Controls.Layouts;

public class WrapLayout : FlexLayout
{
	public WrapLayout()
	{
		Direction = Microsoft.Maui.Layouts.FlexDirection.Row;

		Wrap = Microsoft.Maui.Layouts.FlexWrap.Wrap;
		JustifyContent = Microsoft.Maui.Layouts.FlexJustify.Start;
		AlignItems = Microsoft.Maui.Layouts.FlexAlignItems.Start;
		AlignContent = Microsoft.Maui.Layouts.FlexAlignContent.Start;
	}
}
