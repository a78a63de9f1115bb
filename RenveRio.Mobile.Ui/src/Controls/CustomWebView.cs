/*
 * A WebView carrying a bindable user-agent prefix built from the app's version and build strings.
 * The constructor resolves remote configuration and app info, and sets the prefix only when the
 * remote app config enables a custom user agent. Otherwise the prefix keeps its empty-string
 * default.
 */
using RenveRio.Mobile.Business.Abstraction;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.Ui.Controls
{
    public class CustomWebView : WebView
    {
        private readonly string _userAgentPrefix;
        //https://nerdschalk.com/how-to-set-custom-user-agent-for-webview-into-apps-in-android-10/
        //https://stackoverflow.com/questions/31716840/how-to-set-the-user-agent-for-a-webview

        public CustomWebView(IServiceProvider serviceProvider)
        {
            // GetRequiredService throws if a service is not registered, so construction fails
            // outright instead of yielding a half-configured view.
            IRemoteConfig remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

            IAppInfo appInfo = serviceProvider.GetRequiredService<IAppInfo>();
            var appConfig = remoteConfig.GetAppConfig();
            if (appConfig.HasCustomWebViewUserAgent)
            {
                // The prefix ends in "; " so it can be joined directly before the platform's own
                // user agent, e.g. "RenveRio (1.4.2; 57); ".
                UserAgentPrefix = $"RenveRio ({appInfo
                    .VersionString}; {appInfo.BuildString}); ";
            }
        }

        /// <summary>
        /// The empty-string default means readers get "" rather than null when the config flag is
        /// off.
        /// </summary>
        public static readonly BindableProperty UserAgentPrefixProperty = BindableProperty.Create(
            nameof(UserAgentPrefix),
            typeof(string),
            typeof(CustomWebView),
            string.Empty,
            BindingMode.TwoWay);

        public string UserAgentPrefix
        {
            get => (string)GetValue(UserAgentPrefixProperty);
            set => SetValue(UserAgentPrefixProperty, value);
        }
    }
}
