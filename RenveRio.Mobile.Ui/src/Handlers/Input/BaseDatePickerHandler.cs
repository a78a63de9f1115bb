/*
 * Builds the default Android date picker view, then sets its background tint to the app's
 * transparent color so the default tinted background does not show.
 */
#nullable enable
using Android.Content.Res;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Handlers.Input
{
    public class BaseDatePickerHandler : DatePickerHandler
    {
        protected override MauiDatePicker CreatePlatformView()
        {
            var platformView = base.CreatePlatformView();
            platformView.BackgroundTintList = ColorStateList.ValueOf(AppColors.Transparent.ToPlatform());
            return platformView;
        }
    }
}
