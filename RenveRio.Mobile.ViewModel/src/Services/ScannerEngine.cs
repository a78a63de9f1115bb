/*
 * Builds the list of code detectors to offer for one scanned code. The requested targets are
 * treated as bit flags. Each defined enum value whose bits are all set in target maps to a
 * detector resolved from the service provider. That detector is kept only if its remote-config
 * feature is on and it accepts the code. The returned list, in enum value order, is what the
 * scanner service uses either to pick a single handler or to build a choice for the user.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.ViewModel.Services;

public static class ScannerEngine
{
    public static List<ICodeDetector> DetectorsForCode(
        IServiceProvider serviceProvider,
        ScanningTargets target,
        string? code)
    {
        List<ICodeDetector> detectors = new();

        var remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        // Enum.GetValues returns values sorted by unsigned magnitude, so detectors are listed in
        // that order. It also returns one entry per name, and Distinct removes names that share a
        // value, which would otherwise be visited twice.
        var allScanningTargets = Enum.GetValues<ScanningTargets>().Distinct();
        foreach (var scanningTarget in allScanningTargets)
        {
            // A value matches only when all of its bits are set in target, so a combined target
            // such as Parcel | Letter visits both of those cases.
            if ((target & scanningTarget) == scanningTarget)
            {
                switch (scanningTarget)
                {
                    case ScanningTargets.TrackAndTrace:
                        // The detector is resolved and the feature flag read for each matched
                        // target before AddIfValid checks anything, so an unregistered detector
                        // throws even when its feature is off.
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IConsignmentDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanTrackAndTrace));
                        break;
                    case ScanningTargets.Parcel:
                    case ScanningTargets.Letter:
                    case ScanningTargets.CollectFromPDS:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IPickAtHomeDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanCollectFromPDS));
                        break;
                    case ScanningTargets.DamageCase:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IDamageCaseDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanDamageCases));
                        break;
                    case ScanningTargets.DalmeNix:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IDalmeNixSendDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanDalmeNix));
                        break;
                    case ScanningTargets.AppLink:
                        //never deactivate (because of scanned else where)
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IAppLinkDetector>(), true);
                        break;
                    // URLs and vCards, like app links and location info, are offered whatever the
                    // remote config says.
                    case ScanningTargets.Url:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IScannedUrlDetector>(), true);
                        break;
                    case ScanningTargets.VCard:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IVCardDetector>(), true);
                        break;
                    case ScanningTargets.VideoWebStamp:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IVideoWebStampDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanVideoIdentificationStamp));
                        break;
                    case ScanningTargets.ElWep:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IElWepDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanPAndP));
                        break;
                    case ScanningTargets.LocationInfo:
                        //never deactivate (because of scanned else where)
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<ILocationInfoDetector>(), true);
                        break;
                    case ScanningTargets.Mcs:
                        AddIfValid(ref detectors, code, serviceProvider.GetRequiredService<IMcsDetector>(), IsFeatureEnabled(remoteConfig, Business.Models.EFeatureIdentifier.ScanMcs));
                        break;
                    // Values without a case add no detector.
                    default:
                        break;
                }
            }
        }
        return detectors;

        static void AddIfValid(ref List<ICodeDetector> detectors, string? code, ICodeDetector codeDetector, bool featureIsEnabled)
        {
            // IsValidCode gets the code exactly as scanned, even when it is null. A detector that
            // several targets share is offered once.
            if (featureIsEnabled && codeDetector is not null && !detectors.Contains(codeDetector) && codeDetector.IsValidCode(code))
            {
                detectors.Add(codeDetector);
            }
        }

        // The flag is read again for each matched target at the moment of the call.
        static bool IsFeatureEnabled(IRemoteConfig remoteConfig, Business.Models.EFeatureIdentifier featureIdentifier) => remoteConfig.IsFeatureEnabled(featureIdentifier);
    }

}
