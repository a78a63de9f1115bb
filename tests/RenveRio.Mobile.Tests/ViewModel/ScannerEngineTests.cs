/*
 * Checks which code detectors the scanner engine offers for a scanned code, and how a failing
 * detector is reported. `Services` builds a provider whose remote config enables only the listed
 * features. Its consignment, pick-at-home and app-link detectors accept the code, and the
 * scanned-URL detector rejects it. A detector is therefore offered only when its target was
 * requested, its feature is on, and it accepts the code. The last scenario runs the whole scanner
 * service with a detector whose `UseCode` fails and expects one error dialog.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Services;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.Tests.ViewModel;

public class ScannerEngineTests
{
    /// <summary>
    /// A single code fed to every detector; only the detectors' fixed answers decide acceptance.
    /// </summary>
    private const string Code = "996012345678901234";

    /// <summary>
    /// Fake detector whose `IsValidCode` answers with the given flag; other members are left
    /// unanswered.
    /// </summary>
    private static T Detector<T>(bool acceptsCode) where T : class =>
        Fake.Of<T>((m, _) => m.Name == nameof(ICodeDetector.IsValidCode) ? (true, acceptsCode) : (false, null));

    private static IServiceProvider Services(params EFeatureIdentifier[] enabledFeatures) =>
        new ServiceCollection()
            .AddSingleton(Fake.Of<IRemoteConfig>((m, a) =>
                m.Name == nameof(IRemoteConfig.IsFeatureEnabled) ? (true, enabledFeatures.Contains((EFeatureIdentifier)a![0]!)) : (false, null)))
            .AddSingleton(Detector<IConsignmentDetector>(acceptsCode: true))
            .AddSingleton(Detector<IPickAtHomeDetector>(acceptsCode: true))
            .AddSingleton(Detector<IAppLinkDetector>(acceptsCode: true))
            .AddSingleton(Detector<IScannedUrlDetector>(acceptsCode: false))
            .BuildServiceProvider();

    [Fact]
    public void OnlyTheRequestedTargetsWhoseDetectorAcceptsTheCodeAreOffered()
    {
        var services = Services(EFeatureIdentifier.ScanTrackAndTrace, EFeatureIdentifier.ScanCollectFromPDS);

        // Track-and-trace maps to the consignment detector, which accepts the code and has its
        // feature on. The URL detector rejects the code, so only the consignment detector remains.
        var detectors = ScannerEngine.DetectorsForCode(services, ScanningTargets.TrackAndTrace | ScanningTargets.Url, Code);

        // The collect-from-PDS feature being enabled adds nothing here, because that target was
        // not requested.
        Assert.Equal([services.GetRequiredService<IConsignmentDetector>()], detectors);
    }

    [Fact]
    public void ParcelsAndLettersAreOfferedThePickAtHomeDetectorOnce()
    {
        var services = Services(EFeatureIdentifier.ScanCollectFromPDS);

        // Both parcel and letter lead to the pick-at-home detector, and the result must hold it
        // only once.
        var detectors = ScannerEngine.DetectorsForCode(services, ScanningTargets.Parcel | ScanningTargets.Letter, Code);

        Assert.Equal([services.GetRequiredService<IPickAtHomeDetector>()], detectors);
    }

    [Fact]
    public async Task ADetectorThatFailsShowsTheErrorInsteadOfPassingSilently()
    {
        var alerts = new List<string>();
        var services = new ServiceCollection()
            .AddLogging()
            .AddSingleton(Fake.Translations())
            .AddSingleton(Fake.Of<IExtendedTracker>())
            .AddSingleton(Fake.Of<INavigationService>())
            .AddSingleton(Fake.Of<IDialogService>((m, a) =>
            {
                // Every dialog call is recorded by its first argument, which is the text shown.
                alerts.Add((string)a![0]!);
                return (false, null);
            }))
            .AddSingleton(Fake.Of<IAvailabilityService>((m, _) => m.Name switch
            {
                "get_IsInternetConnectionAvailable" => (true, true),
                nameof(IAvailabilityService.HasAllCameraPermissionsAsync) => (true, Task.FromResult(true)),
                _ => (false, null),
            }))
            .AddSingleton(Fake.Of<IScanner>((m, _) => m.Name == nameof(IScanner.Scan)
                ? (true, Task.FromResult(new ScannerResult { state = ScanState.Scanned, codes = [Code], targets = ScanningTargets.TrackAndTrace }))
                : (false, null)))
            .AddSingleton(Fake.Of<IRemoteConfig>((m, _) => m.Name == nameof(IRemoteConfig.IsFeatureEnabled) ? (true, true) : (false, null)))
            .AddSingleton(Fake.Of<IConsignmentDetector>((m, _) => m.Name switch
            {
                nameof(ICodeDetector.IsValidCode) => (true, true),
                nameof(ICodeDetector.UseCode) => (true, Task.FromException(new InvalidOperationException("No consignment"))),
                _ => (false, null),
            }))
            .BuildServiceProvider();

        await new ScannerService(services).OpenScanner(ScanningTargets.TrackAndTrace);

        // Exactly one dialog is expected, carrying the text "Error".
        Assert.Equal(["Error"], alerts);
    }

    [Fact]
    public void ARemotelySwitchedOffFeatureHidesItsDetectorButAppLinksStayOn()
    {
        var services = Services(EFeatureIdentifier.ScanCollectFromPDS);

        // Track-and-trace is requested, but its feature is off, so the consignment detector is
        // dropped even though it accepts the code.
        var detectors = ScannerEngine.DetectorsForCode(services, ScanningTargets.TrackAndTrace | ScanningTargets.CollectFromPDS | ScanningTargets.AppLink, Code);

        // Two detectors remain: pick-at-home, whose feature is on, and the app-link detector,
        // which is kept although no app-link feature is enabled.
        Assert.Equal(2, detectors.Count);
        Assert.Contains(services.GetRequiredService<IPickAtHomeDetector>(), detectors);
        Assert.Contains(services.GetRequiredService<IAppLinkDetector>(), detectors);
    }
}
