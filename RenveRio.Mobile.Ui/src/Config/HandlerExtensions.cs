using CommunityToolkit.Maui.Handlers;
using InputKit.Handlers;
using Microsoft.Maui.Handlers;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Maps;
using RenveRio.Mobile.Ui.Controls.Scanner;
#if __ANDROID__
using RenveRio.Mobile.Ui.Handlers;
using RenveRio.Mobile.Ui.Handlers.Input;
using RenveRio.Mobile.Ui.Handlers.Renderer;
#endif

namespace RenveRio.Mobile.Ui.Config;

public static class HandlerExtensions
{
    public static IMauiHandlersCollection AddHandlers(this IMauiHandlersCollection handlers)
    {
        // AddPlatformHandlers runs after the registrations because it returns the same collection
        // and only sets the static factory.
        return handlers
            .AddInputKitHandlers()
#if __ANDROID__
            .AddHandler(typeof(CustomMap), typeof(CustomMapHandler))
            .AddHandler(typeof(BaseEntry), typeof(BaseEntryHandler))
            .AddHandler(typeof(BaseEditor), typeof(BaseEditorHandler))
            .AddHandler(typeof(BasePicker), typeof(BasePickerHandler))
            .AddHandler(typeof(BaseDatePicker), typeof(BaseDatePickerHandler))
            .AddHandler(typeof(Microsoft.Maui.Controls.Shell), typeof(CustomShellRenderer))
            .AddHandler(typeof(CameraView), typeof(CameraViewHandler))
            .AddHandler(typeof(AnimatedScannerView), typeof(AnimatedScannerViewHandler))
            .AddHandler(typeof(BannerAdView), typeof(BannerAdViewHandler))
            .AddHandler(typeof(CustomWebView), typeof(CustomWebViewHandler))
            .AddPlatformHandlers()
#endif
            ;
    }

#if __ANDROID__
    private static IMauiHandlersCollection AddPlatformHandlers(this IMauiHandlersCollection handler)
    {
        // Replaces the factory for every IWebView handler, not only CustomWebView, so all web
        // views get these settings.
        ViewHandler<IWebView, Android.Webkit.WebView>.PlatformViewFactory =
            (viewHandler) =>
            {
                var webview = new Android.Webkit.WebView(viewHandler.Context)
                {
                    LayoutParameters = new Android.Views.ViewGroup.LayoutParams(
                        Android.Views.ViewGroup.LayoutParams.MatchParent, 
                        Android.Views.ViewGroup.LayoutParams.MatchParent)
                };
                // Scripts and DOM storage are off by default on Android web views, so pages
                // needing them would fail.
                webview.Settings.JavaScriptEnabled = true;
                webview.Settings.DomStorageEnabled = true;
                // With multiple-window support on, a page's request to open a new window is routed
                // to the client instead of loading in place.
                webview.Settings.SetSupportMultipleWindows(true);
                return webview;
            };


        return handler;
    }
#endif
}
