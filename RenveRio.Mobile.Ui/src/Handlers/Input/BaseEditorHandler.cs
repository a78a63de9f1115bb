/*
 * Editor handler that lets the base class build the Android AppCompatEditText, then makes its
 * background tint the app's transparent color so the default tinted background is not drawn.
 */
#nullable enable
using Android.Content.Res;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Handlers.Input
{
    public class BaseEditorHandler : EditorHandler
    {
        protected override AppCompatEditText CreatePlatformView()
        {
            var platformView = base.CreatePlatformView();
            platformView.BackgroundTintList = ColorStateList.ValueOf(AppColors.Transparent.ToAndroid());
            return platformView;
        }
    }
}
