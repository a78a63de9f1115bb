/*
 * Applies the stock Shell toolbar appearance, then passes the same appearance to the first
 * AppToolbarLayout found inside the toolbar.
 */
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform.Compatibility;
using Microsoft.Maui.Platform;
using AndroidX.AppCompat.Widget;

namespace RenveRio.Mobile.Ui.Handlers.Renderer
{
	public class CustomShellToolbarAppearanceTracker : ShellToolbarAppearanceTracker
	{
		public CustomShellToolbarAppearanceTracker(IShellContext shellContext) : base(shellContext)
		{
		}

		public override void SetAppearance(AndroidX.AppCompat.Widget.Toolbar toolbar, IShellToolbarTracker toolbarTracker, ShellAppearance appearance)
		{
			base.SetAppearance(toolbar, toolbarTracker, appearance);

			// When the toolbar contains no AppToolbarLayout, only the base styling is applied.
			var appToolbarLayout = toolbar.GetFirstChildOfType<AppToolbarLayout>();

			appToolbarLayout?.SetAppearance(appearance);
		}
	}
}
