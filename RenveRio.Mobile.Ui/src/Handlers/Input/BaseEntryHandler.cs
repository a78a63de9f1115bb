/*
 * Entry handler for Android that hides the default tinted background, tints the text cursor to
 * match the light or dark app theme, and clears the field's focus when the soft keyboard closes. A
 * global-layout listener is added when the platform view is created and removed when the handler
 * disconnects; between those calls it tracks the keyboard state in one field.
 */
#nullable enable
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Handlers.Input
{
    public class BaseEntryHandler : EntryHandler
    {
        /// <summary>
        /// True after a layout pass saw the keyboard shown; a later pass with it hidden clears
        /// focus once and resets this flag.
        /// </summary>
        bool _isKeyboardOpened;

        protected override AppCompatEditText CreatePlatformView()
        {
            var platformView = base.CreatePlatformView();
            AddUnfocusKeyboardListener(platformView);

            try
            {
                // Errors while reading or tinting the cursor drawable are logged, and view
                // creation still goes on.
                var cursorDrawable = platformView.TextCursorDrawable;
                // White cursor for the dark theme, black otherwise, including when there is no
                // current Application.
                cursorDrawable?.SetTint((Application.Current?.RequestedTheme == AppTheme.Dark ? Colors.White : Colors.Black).ToAndroid());
            }
            catch (Exception e)
            {
                Splat.Locator.Current.GetRequiredService<ILogger<BaseEntryHandler>>().LogError(e, "Error in CreatePlatformView()");
            }

            platformView.BackgroundTintList = ColorStateList.ValueOf(AppColors.Transparent.ToAndroid());

            return platformView;
        }

        protected override void DisconnectHandler(AppCompatEditText platformView)
        {
            RemoveUnfocusKeyboardListener(platformView);
            base.DisconnectHandler(platformView);
        }

        // fix this https://github.com/dotnet/maui/issues/5723
        void AddUnfocusKeyboardListener(AppCompatEditText platformView)
        {
            if (platformView.ViewTreeObserver is null)
            {
                return;
            }

            platformView.ViewTreeObserver.GlobalLayout += ViewTreeObserverOnGlobalLayout;
        }

        void RemoveUnfocusKeyboardListener(AppCompatEditText platformView)
        {
            if (platformView.ViewTreeObserver is null)
            {
                return;
            }

            platformView.ViewTreeObserver.GlobalLayout -= ViewTreeObserverOnGlobalLayout;
        }

        void ViewTreeObserverOnGlobalLayout(object? sender, EventArgs e)
        {
            try
            {
                // Reads whether the keyboard insets are visible; when the root window insets are
                // missing, the keyboard is treated as open.
                var isGone = ViewCompat.GetRootWindowInsets(base.PlatformView)?.IsVisible(WindowInsetsCompat.Type.Ime());
                if (isGone ?? true)
                {
                    _isKeyboardOpened = true;
                    return;
                }
                if (_isKeyboardOpened)
                {
                    // Clear focus if it was in view
                    this.PlatformView.ClearFocus();
                    _isKeyboardOpened = false;
                }
                return;
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
