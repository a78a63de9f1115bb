/*
 * Checks how the base view model opens a web page behind the login. A normal address becomes one
 * navigation to the web-view page that needs login. Its parameters carry a wrapped URL, the title,
 * and the error and fallback addresses. An address with the external prefix is handed to the URL
 * detector instead, and no navigation happens. Both outcomes are captured through fakes that
 * append to the two instance lists.
 */
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.Tests.ViewModel;

public class NavigationTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so these lists start empty every time.
    /// </summary>
    private readonly List<NavigationMessage> _navigations = [];
    private readonly List<string> _detectedCodes = [];

    private BaseViewModel CreateViewModel()
    {
        // The app-context fake reports "fr" as the language, which must reappear as `lang=fr` in
        // the wrapped URL. The URL detector fake accepts every code and records what `UseCode`
        // receives.
        var services = new ServiceCollection()
            .AddLogging()
            .AddSingleton(Fake.Translations())
            .AddSingleton(Fake.Of<IDialogService>())
            .AddSingleton(Fake.Of<IPopupService>())
            .AddSingleton(Fake.Of<ITracker>())
            .AddSingleton(Fake.Of<IExtendedTracker>())
            .AddSingleton(Fake.Of<IPlatformFeatures>())
            .AddSingleton(Fake.Of<ICurrentAppContext>((m, _) => m.Name == "get_TwoLetterISOLanguageName" ? (true, "fr") : (false, null)))
            .AddSingleton(Fake.Of<IRemoteConfig>())
            .AddSingleton(Fake.Of<IDispatcher>())
            .AddSingleton(Fake.Of<IHubServiceModel>())
            .AddSingleton(Fake.Of<INavigationService>((m, a) =>
            {
                if (m.Name == nameof(INavigationService.NavigateTo))
                {
                    _navigations.Add((NavigationMessage)a![0]!);
                }

                return (false, null);
            }))
            .AddSingleton(Fake.Of<IUrlDetector>((m, a) =>
            {
                if (m.Name == "UseCode")
                {
                    _detectedCodes.Add((string)a![0]!);
                }

                return m.Name == "IsValidCode" ? (true, true) : (false, null);
            }))
            .BuildServiceProvider();

        return new BaseViewModel(services);
    }

    /// <summary>
    /// With no error URL, no fallback is expected; with one, the fallback must equal the target
    /// itself.
    /// </summary>
    [Theory]
    [InlineData(null, null)]
    [InlineData("https://shop.example/error", "https://shop.example/orders?id=7")]
    public async Task AnAuthenticatedPageOpensInTheWebViewBehindTheLogin(string? errorUrl, string? expectedFallback)
    {
        const string target = "https://shop.example/orders?id=7";

        await CreateViewModel().NavigateToWebAuthenticated(target, "Orders", errorUrl);

        var navigation = Assert.Single(_navigations);
        Assert.Equal("webview", navigation.PageKey);
        Assert.True(navigation.NeedsLogin);
        var parameters = Assert.IsType<WebViewPageParameters>(navigation.Parameters);
        Assert.Equal(AuthType.Login, parameters.AuthType);
        Assert.Equal("Orders", parameters.Title);
        // The target appears URL-encoded as the `targetURL` query value, immediately followed by
        // the language parameter.
        Assert.Contains("targetURL=" + HttpUtility.UrlEncode(target) + "&lang=fr&", parameters.Url);
        Assert.Equal(expectedFallback, parameters.FallbackUrl);
        Assert.Equal(errorUrl, parameters.ErrorUrl);
    }

    [Fact]
    public async Task AnExternalAddressGoesToTheUrlDetectorInsteadOfTheWebView()
    {
        // The prefixed address reaches the detector unchanged, prefix included.
        await CreateViewModel().NavigateToWebAuthenticated("EXTERNAL-https://shop.example", "Shop");

        Assert.Empty(_navigations);
        Assert.Equal(["EXTERNAL-https://shop.example"], _detectedCodes);
    }
}
