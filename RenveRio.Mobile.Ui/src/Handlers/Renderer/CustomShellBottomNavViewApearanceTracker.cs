/*
 * Android bottom navigation tracker that lets the base apply its appearance, then overrides the
 * bar height, the item padding and the background drawables.
 */
using Android.Content;
using Android.Views;
using Google.Android.Material.BottomNavigation;
using Microsoft.Maui.Controls.Platform.Compatibility;
using RenveRio.Mobile.Ui.Resources.Styles;
using System;

namespace RenveRio.Mobile.Ui.Handlers.Renderer;

public class CustomShellBottomNavViewApearanceTracker : ShellBottomNavViewAppearanceTracker
{
	private readonly Context _context;
	public CustomShellBottomNavViewApearanceTracker(IShellContext shellContext, ShellItem shellItem) : base(shellContext, shellItem)
	{
		_context = shellContext.AndroidContext;
	}

	public override void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance)
	{
		// Runs first so the values set below replace whatever the base applied.
		base.SetAppearance(bottomView, appearance);

		// The size changes only when layout parameters exist. The background drawables are set
		// either way.
		if (bottomView.LayoutParameters != null)
		{
			// Scales dp to pixels and rounds. For example, density 2.75 gives 70 × 2.75 = 192.5,
			// which Math.Round makes 192.
			bottomView.LayoutParameters.Height = (int)Math.Round(70 * _context!.Resources?.DisplayMetrics?.Density ?? 1, 0);
			bottomView.ItemPaddingBottom = (int)Math.Round(15 * _context!.Resources?.DisplayMetrics?.Density ?? 1, 0);
			bottomView.ItemPaddingTop = (int)Math.Round(15 * _context!.Resources?.DisplayMetrics?.Density ?? 1, 0);
		}

		bottomView.SetBackgroundResource(Resource.Drawable.bottom_nav_background);
		bottomView.ItemBackgroundResource = Resource.Drawable.selectedItemBackground;
	}
}
