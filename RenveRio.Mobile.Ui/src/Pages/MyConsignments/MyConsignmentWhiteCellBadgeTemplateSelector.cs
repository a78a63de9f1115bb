/*
 * A badge template selector variant that fills in the base's style values. It uses
 * secondary-button text and border colors for both themes, a transparent background, padding of 16
 * horizontal by 8 vertical, a margin of 2 and a corner radius of 16.
 */
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public class MyConsignmentWhiteCellBadgeTemplateSelector : MyConsignmentsBadgeTemplateSelector
{
	protected override Color TextColor => StyleConstants.SecondaryButtonTextColor;
	protected override Color TextColorDark => StyleConstants.SecondaryButtonTextColorDark;
	protected override Color BorderColor => StyleConstants.SecondaryButtonBorderColor;
	protected override Color BorderColorDark => StyleConstants.SecondaryButtonBorderColorDark;
	protected override Color BackgroundColor => AppColors.Transparent;
	protected override Color BackgroundColorDark => AppColors.Transparent;
	protected override Thickness LabelPadding => new(16, 8);
	protected override Thickness Margin => new(2);
	protected override float CornerRadius => 16;
}
