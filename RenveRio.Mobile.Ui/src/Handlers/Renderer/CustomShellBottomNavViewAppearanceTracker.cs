/*
 * Applies the base Shell tab bar styling first. It then makes the bar 70 density-independent units
 * tall with 15 units of padding above and below the items, and picks background drawables by the
 * app's chosen theme.
 */
using Google.Android.Material.BottomNavigation;

using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform.Compatibility;



namespace RenveRio.Mobile.Ui.Handlers.Renderer
{
    public class CustomShellBottomNavViewAppearanceTracker(IShellContext shellContext, ShellItem shellItem) : ShellBottomNavViewAppearanceTracker(shellContext, shellItem)
    {
        private readonly global::Android.Content.Context _context = shellContext.AndroidContext;

        public override void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance)
        {
            base.SetAppearance(bottomView, appearance);

            //UpdateTabBarHeight
            if (bottomView.LayoutParameters != null)
            {
                // Density converts dp to pixels, so at density 2 the height is 140 px and the
                // padding is 30 px. The ?? applies to the whole product, so when display metrics
                // are missing the value becomes 1 px rather than 70.
                bottomView.LayoutParameters.Height = (int)Math.Round(70 * _context.Resources?.DisplayMetrics?.Density ?? 1);
                //UpdateTabBarVerticalSpacing
                var verticalSpacingPx = (int)Math.Round(15 * _context.Resources?.DisplayMetrics?.Density ?? 1);
                bottomView.ItemPaddingBottom = verticalSpacingPx;
                bottomView.ItemPaddingTop = verticalSpacingPx;
            }
            // UserAppTheme is the theme the app has set, not the system theme. Unspecified, or
            // having no current application, falls to the default branch with the plain
            // background.
            switch (Application.Current?.UserAppTheme)
            {
                case AppTheme.Light:
                    bottomView.SetBackgroundResource(Resource.Drawable.tab_bg);
                    bottomView.ItemBackgroundResource = Resource.Drawable.tab_item_bg;
                    break;
                case AppTheme.Dark:
                    bottomView.SetBackgroundResource(Resource.Drawable.tab_bg_dark);
                    bottomView.ItemBackgroundResource = Resource.Drawable.tab_item_bg_dark;
                    break;
                default:
                    bottomView.SetBackgroundResource(Resource.Drawable.background);
                    bottomView.ItemBackgroundResource = Resource.Drawable.tab_item_bg;
                    break;
            }
            
        }

    }
}
