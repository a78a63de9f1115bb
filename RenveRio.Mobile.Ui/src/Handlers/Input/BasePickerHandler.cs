/*
 * Picker handler that keeps the base Android view but sets its background tint to the app's
 * transparent color, so the default tinted background is hidden.
 */
#nullable enable
using Android.Content.Res;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Handlers.Input
{
    public class BasePickerHandler : PickerHandler
    {
        protected override MauiPicker CreatePlatformView()
        {
            var platformView = base.CreatePlatformView();
            platformView.BackgroundTintList = ColorStateList.ValueOf(AppColors.Transparent.ToPlatform());
            return platformView;
        }
    }
}
