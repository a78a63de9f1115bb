/*
 * Sets the Android web view's user agent to a custom prefix followed by either the view's own user
 * agent or the platform default.
 */
using Microsoft.Maui.Handlers;
using RenveRio.Mobile.Ui.Controls;

namespace RenveRio.Mobile.Ui.Handlers
{
    public class CustomWebViewHandler : WebViewHandler
    {
        public static readonly IPropertyMapper<IWebView, IWebViewHandler> CustomMapper = new PropertyMapper<IWebView, IWebViewHandler>(Mapper)
        {
            [nameof(CustomWebView.UserAgentPrefix)] = MapUserAgentPrefix,
        };

        public CustomWebViewHandler() : base(CustomMapper, CommandMapper)
        {
            // Routing the stock UserAgent key to the same method means a plain user agent change
            // still gets the prefix.
            CustomMapper.ReplaceMapping<IWebView, IWebViewHandler>("UserAgent", MapUserAgentPrefix);
        }

        static void MapUserAgentPrefix(IWebViewHandler handler, IWebView view)
        {
            if (view is CustomWebView customWebView)
            {
                var aspectUserAgent = view.UserAgent;
                // With no user agent on the view, the platform default is used and written back to
                // the view. Later runs then prefix that base string rather than the already
                // prefixed one. For example, a prefix of "App " and a default of "Mozilla/5.0"
                // give "App Mozilla/5.0".
                if (string.IsNullOrEmpty(aspectUserAgent))
                {
                    aspectUserAgent = handler.PlatformView.Settings.UserAgentString;
                }

                view.UserAgent = aspectUserAgent;
                handler.PlatformView.Settings.UserAgentString = customWebView.UserAgentPrefix + aspectUserAgent;
            }

        }
    }
}
