/*
 * Drives the ways into the scanner and records what they open. A custom scanner link or the image
 * scanner's barcode button should call the scanner service with the right targets. An image
 * target's action should either navigate to a page or open the browser, depending on its type. The
 * fakes feed two lists: scanner targets passed to the scanner service, and text lines naming each
 * page navigation or browser opening. The dispatcher fake runs dispatched work inline, so it
 * finishes before the assertions.
 */
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Scanner;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Action = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Action;

namespace RenveRio.Mobile.Tests.ViewModel;

/// <summary>
/// The ways into the scanner name the targets whose detectors take the codes, and the image scanner's
/// actions open their links as the API names their types.
/// </summary>
public class ScannerEntryTests
{
    /// <summary>
    /// Records the first argument of every call on the scanner-service fake, read as scanning
    /// targets.
    /// </summary>
    private readonly List<ScanningTargets> _opened = [];
    /// <summary>
    /// Each entry is "browser" plus the opened URL, or "page" plus the navigated page key.
    /// </summary>
    private readonly List<string> _shown = [];

    private IServiceProvider Services() => new ServiceCollection()
        .AddLogging()
        .AddSingleton(Fake.Translations())
        .AddSingleton(Fake.Of<IDialogService>((m, _) => m.ReturnType == typeof(Task<bool>) ? (true, Task.FromResult(true)) : (false, null)))
        .AddSingleton(Fake.Of<IPopupService>())
        .AddSingleton(Fake.Of<ITracker>())
        .AddSingleton(Fake.Of<IExtendedTracker>())
        .AddSingleton(Fake.Of<ICurrentAppContext>())
        .AddSingleton(Fake.Of<IRemoteConfig>())
        .AddSingleton(Fake.Of<IHubServiceModel>())
        .AddSingleton(Fake.Of<IMessenger>())
        .AddSingleton(Fake.Of<IConsignmentDetector>())
        .AddSingleton(Fake.Of<ILocationServiceModel>())
        .AddSingleton(Fake.Of<IScannerTargetDataServiceModel>())
        .AddSingleton(Fake.Of<IAvailabilityService>((m, _) => m.Name == nameof(IAvailabilityService.HasAllCameraPermissionsAsync) ? (true, Task.FromResult(true)) : (false, null)))
        .AddSingleton(Fake.Of<IDispatcher>((m, a) => m.Name == nameof(IDispatcher.Dispatch) ? (true, Run((System.Action)a![0]!)) : (false, null)))
        .AddSingleton(Fake.Of<IScannerService>((m, a) =>
        {
            _opened.Add((ScanningTargets)a![0]!);
            return (false, null);
        }))
        .AddSingleton(Fake.Of<IPlatformFeatures>((m, a) =>
        {
            if (m.Name == nameof(IPlatformFeatures.OpenURL))
            {
                _shown.Add($"browser {a![0]}");
            }
            return (false, null);
        }))
        .AddSingleton(Fake.Of<INavigationService>((m, a) =>
        {
            // Any navigation call whose first argument is a navigation message is recorded by its
            // page key.
            if (a?.FirstOrDefault() is NavigationMessage { } message)
            {
                _shown.Add($"page {message.PageKey}");
            }
            return (false, null);
        }))
        .BuildServiceProvider();

    /// <summary>
    /// Runs the dispatched action synchronously and reports it as dispatched.
    /// </summary>
    private static bool Run(System.Action action)
    {
        action();
        return true;
    }

    [Theory]
    [InlineData("sellevex://scanner/webstamp", ScanningTargets.VideoWebStamp)]
    [InlineData("sellevex://scanner/abholungseinladung", ScanningTargets.ElWep)]
    [InlineData("sellevex://scanner/pick-at-home", ScanningTargets.CollectFromPDS)]
    public async Task AScannerLinkOpensTheScannerForTheDetectorOfItsCodes(string link, ScanningTargets detectorTarget)
    {
        await new CustomUrlDetector(Services()).UseCode(link);

        // `HasFlag` only requires the detector's target to be among the requested ones; other
        // targets may be set too.
        Assert.True(_opened.Single().HasFlag(detectorTarget));
    }

    [Fact]
    public async Task TheImageScannersBarcodeButtonOffersEveryDetector()
    {
        await new AnimatedScannerViewModel(Services()).BarcodeScannerButtonCommand.Execute();

        // The barcode button must request exactly `All`, not just a subset.
        Assert.Equal(ScanningTargets.All, _opened.Single());
    }

    [Theory]
    [InlineData(ActionType.URL_INTERNAL, "page webview")]
    [InlineData(ActionType.URL_EXTERNAL, "browser https://www.portal.example/a")]
    [InlineData(ActionType.PROMPT, "browser https://www.portal.example/a")]
    public async Task AnImageTargetsActionOpensItsLinkAsItsTypeSays(ActionType type, string shown)
    {
        var viewModel = new AnimatedScannerViewModel(Services());
        var action = new Action { ActionType = type, Url = "https://www.portal.example/a" };

        // Prompt actions go through the prompt command, and every other type through the open-URL
        // command.
        await (type == ActionType.PROMPT ? viewModel.PromptCommand : viewModel.OpenUrlCommand).Execute(action);

        // Only the first recorded entry is compared.
        Assert.Equal(shown, _shown.First());
    }
}
