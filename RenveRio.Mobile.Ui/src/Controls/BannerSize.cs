/*
 * Four banner sizes, stored as long values numbered zero to three.
 */
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Controls;

public enum BannerSize : long
{
	Banner,
	LargeBanner,
	MediumRectangle,
	FullBanner
}
