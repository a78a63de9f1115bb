/*
 * A flex layout preset so its children run in rows, wrap onto new lines, and pack toward the
 * start.
 */
namespace RenveRio.Mobile.Ui.Controls;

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
