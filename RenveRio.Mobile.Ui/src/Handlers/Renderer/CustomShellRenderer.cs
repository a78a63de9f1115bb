/*
 * Shell renderer that substitutes the custom bottom navigation appearance tracker, toolbar
 * appearance tracker and toolbar tracker. The base renderer calls each factory when it builds that
 * part.
 */
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform.Compatibility;

using AndroidX.AppCompat.Widget;

namespace RenveRio.Mobile.Ui.Handlers.Renderer
{
	public class CustomShellRenderer : ShellRenderer
	{
		protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem)
		{
			return new CustomShellBottomNavViewAppearanceTracker(this, shellItem);
		}

		protected override IShellToolbarAppearanceTracker CreateToolbarAppearanceTracker()
		{
			return new CustomShellToolbarAppearanceTracker(this);
		}

		protected override IShellToolbarTracker CreateTrackerForToolbar(Toolbar toolbar)
		{
			// The toolbar tracker also receives the current drawer layout from the shell context.
			return new CustomShellToolbarTracker(this, toolbar, ((IShellContext)this).CurrentDrawerLayout);
		}
	}
}
