/*
 * Drives a terms-of-service checkbox for one of the seven agreement kinds handled here, chosen by
 * TermsOfServiceType. On construction Load reads that kind's stored accept date, its configured
 * reset date and its document URL, then sets the checkbox. A stored acceptance that predates a
 * reset date that has already arrived is cleared. After that, every change to
 * IsTermsOfServiceChecked runs TermsOfServiceToggle, which records today as the accept date in
 * ISettingsService when the box is checked and clears it otherwise, so the stored value and
 * _acceptDate move together. TermsOfServiceCommand opens the document either externally or in the
 * app's web view, depending on the kind.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Maui.Devices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Controls
{
    /// <summary>
    /// Each instance is bound to one parent label and one agreement kind, both fixed at
    /// construction and used in every tracking call.
    /// </summary>
    public class TermsOfServiceViewModel : BaseViewModel
    {
        [Reactive] private ReactiveCommand<Unit, Unit> _termsOfServiceCommand;
        [Reactive] private bool _isTermsOfServiceChecked;
        /// <summary>
        /// The accept date as this view model holds it; null means not accepted. After each toggle
        /// it matches the settings value for the kind.
        /// </summary>
        private DateOnly? _acceptDate;
        /// <summary>
        /// Parsed from the configured yyyyMMdd string. It is null when that string is missing or
        /// not in that exact format, and then Load skips the reset check.
        /// </summary>
        private DateOnly? _resetDate;
        /// <summary>
        /// When this is null or blank, OpenTermsOfService does nothing, and the check event in
        /// TermsOfServiceToggle reports n/a.
        /// </summary>
        private string _termsOfServiceUrl;
        /// <summary>
        /// Passed through as a label to tracking events only.
        /// </summary>
        private readonly string _parent;
        private readonly TermsOfServiceType _termsOfServiceType;
        private readonly ITracker _tracker;
        private readonly ILogger<TermsOfServiceViewModel> _logger;
        private readonly IPlatformFeatures _platformFeatures;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ISettingsService _settingsService;
        private readonly ICmsService _cmsService;

        public TermsOfServiceViewModel(IServiceProvider serviceProvider, string parent, TermsOfServiceType termsOfServiceType) : base(serviceProvider)
        {
            _parent = parent;
            _termsOfServiceType = termsOfServiceType;
            // The command is built before the services are resolved, which is fine because it runs
            // only when invoked, after the constructor has finished.
            TermsOfServiceCommand = CreateCommandFromTask(OpenTermsOfService);
            _tracker = serviceProvider.GetRequiredService<ITracker>();
            _logger = serviceProvider.GetRequiredService<ILogger<TermsOfServiceViewModel>>();
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
            _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
            _cmsService = serviceProvider.GetRequiredService<ICmsService>();

            // Load must run after every service is resolved, since it reads settings and may call
            // TermsOfServiceToggle. It runs before the subscription below exists, so its own
            // writes to IsTermsOfServiceChecked trigger no toggle. Setting the box to true for an
            // already stored date therefore leaves that date untouched.
            Load();

            // ObservableForProperty emits on changes, not the current value, so the toggle runs
            // only on later changes. The subscription is disposed along with
            // SubscriptionDisposables.
            this.ObservableForProperty(vm => vm.IsTermsOfServiceChecked)
                .Subscribe(_ => TermsOfServiceToggle())
                .DisposeWith(SubscriptionDisposables);
        }

        public ReactiveCommand<Unit, Unit> TermsOfServiceCommand
        {
            get => _termsOfServiceCommand;
            set => this.RaiseAndSetIfChanged(ref _termsOfServiceCommand, value);
        }

        public bool IsTermsOfServiceChecked
        {
            get => _isTermsOfServiceChecked;
            set => this.RaiseAndSetIfChanged(ref _isTermsOfServiceChecked, value);
        }

        /// <summary>
        /// Every kind reads three things: a reset string from cbc.GetAppConfig(), the stored accept
        /// date from settings, and a URL. The four Mcs kinds share the McsTermsOfServiceUrl key,
        /// and DAMAGECASE wraps its path through ICmsService.GetCmsWebViewUrl. An unlisted kind
        /// throws into the general catch, which leaves the box unchecked.
        /// </summary>
        private void Load()
        {
            try
            {
                string resetDate = null;

                switch (_termsOfServiceType)
                {
                    case TermsOfServiceType.MCSLETTER:
                        resetDate = cbc.GetAppConfig().McsLetterTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.McsLetterTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("McsTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.MCSPARCEL:
                        resetDate = cbc.GetAppConfig().McsParcelTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.McsParcelTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("McsTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.MCSPARCELPICKATHOME:
                        resetDate = cbc.GetAppConfig().McsParcelPickAtHomeTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.McsParcelPickAtHomeTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("McsTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.MCSPICKATHOME:
                        resetDate = cbc.GetAppConfig().McsPickAtHomeTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.McsPickAtHomeTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("McsTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.DALMENIX:
                        resetDate = cbc.GetAppConfig().DalmeNixTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.DalmeNixTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("DalmeNixTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.HOUSESERVICE:
                        resetDate = cbc.GetAppConfig().HouseServiceTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.HouseServiceTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = cbc.GetUrl("HouseServiceTermsOfServiceUrl","Load");
                        break;
                    case TermsOfServiceType.DAMAGECASE:
                        resetDate = cbc.GetAppConfig().DamageCaseTermsOfServiceResetyyyyMMdd;
                        _acceptDate = _settingsService.DamageCaseTermsOfServiceAcceptDate;
                        _termsOfServiceUrl = _cmsService.GetCmsWebViewUrl(cbc.GetUrl("SchadenfallInfoPath","Load"));
                        break;
                    default:
                        throw new InvalidOperationException($"Unsupported TermsOfServiceType {_termsOfServiceType}");
                }

                // The pattern must match exactly: eight digits in year, month, day order parse,
                // and anything else, including null, yields null.
                _resetDate = DateOnly.TryParseExact(resetDate, "yyyyMMdd", out var parsedResetDate) ? parsedResetDate : null;
                    
                // Lifted comparisons with a null operand are false, so this branch needs both a
                // parsed reset date that has arrived and an accept date earlier than it. Example:
                // the user accepted the day before the reset, and the reset day has now been
                // reached, so the acceptance is cleared. An acceptance on or after the reset day,
                // or a reset still in the future, falls to the next branch.
                if (_resetDate <= DateOnly.FromDateTime(DateTime.Now) && _acceptDate < _resetDate)
                {
                    // The box may already be false and the subscription is not yet active, so
                    // TermsOfServiceToggle is called directly. With the box false it takes its
                    // clearing branch and removes the outdated date from settings.
                    IsTermsOfServiceChecked = false;
                    TermsOfServiceToggle();
                }
                else if (_acceptDate != null)
                {
                    // Any stored date that survived the reset check shows as checked. With no
                    // stored date the box keeps its default of false.
                    IsTermsOfServiceChecked = true;
                }
            }
            catch (IsolatedCircuitException)
            {
                // An isolated circuit breaker leaves the box unchecked without tracking or
                // logging. Any other failure also leaves it unchecked but is tracked and logged.
                IsTermsOfServiceChecked = false;
            }
            catch (Exception e)
            {
                IsTermsOfServiceChecked = false;
                _tracker.TrackException(e);
                _logger.LogError(e, "Error in Load");
            }
        }

        /// <summary>
        /// Called from the property subscription and directly from Load. When the box is checked
        /// and no date is held, it sets today, tracks the check with the URL, and writes the date
        /// to settings only where settings has none, so this branch never overwrites a stored date.
        /// Otherwise (unchecked, or a date already held) both _acceptDate and the stored date are
        /// cleared.
        /// </summary>
        private void TermsOfServiceToggle()
        {
            try
            {
                if (IsTermsOfServiceChecked && _acceptDate == null)
                {
                    // Uses the local device date, not UTC.
                    _acceptDate = DateOnly.FromDateTime(DateTime.Now);
                    _tracker.TrackEvent("selection", "checkbox", "checked_" + _termsOfServiceType, TranslationService.Translate("TermsOfServiceUnchecked"), _parent,
                    new Dictionary<string, object>
                    {
                        { "url", _termsOfServiceUrl ?? "n/a" } 
                    });
                    // Uses the same kind-to-setting mapping as Load. An unlisted kind throws into
                    // the catch below.
                    switch (_termsOfServiceType)
                    {
                        case TermsOfServiceType.MCSLETTER:
                            var letterSettings = _settingsService;
                            if (letterSettings.McsLetterTermsOfServiceAcceptDate == null)
                                letterSettings.McsLetterTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.MCSPARCEL:
                            var parcelSettings = _settingsService;
                            if (parcelSettings.McsParcelTermsOfServiceAcceptDate == null)
                                parcelSettings.McsParcelTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.MCSPARCELPICKATHOME:
                            var parcelPickAtHomeSettings = _settingsService;
                            if (parcelPickAtHomeSettings.McsParcelPickAtHomeTermsOfServiceAcceptDate == null)
                                parcelPickAtHomeSettings.McsParcelPickAtHomeTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.MCSPICKATHOME:
                            var pickAtHomeSettings = _settingsService;
                            if (pickAtHomeSettings.McsPickAtHomeTermsOfServiceAcceptDate == null)
                                pickAtHomeSettings.McsPickAtHomeTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.DALMENIX:
                            var dalmeNixSettings = _settingsService;
                            if (dalmeNixSettings.DalmeNixTermsOfServiceAcceptDate == null)
                                dalmeNixSettings.DalmeNixTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.HOUSESERVICE:
                            var houseServiceSettings = _settingsService;
                            if (houseServiceSettings.HouseServiceTermsOfServiceAcceptDate == null)
                                houseServiceSettings.HouseServiceTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        case TermsOfServiceType.DAMAGECASE:
                            var damageCaseSettings = _settingsService;
                            if (damageCaseSettings.DamageCaseTermsOfServiceAcceptDate == null)
                                damageCaseSettings.DamageCaseTermsOfServiceAcceptDate = _acceptDate;
                            break;
                        default:
                            throw new InvalidOperationException($"Unsupported TermsOfServiceType {_termsOfServiceType}");
                    }
                }
                else
                {
                    // Cleared before the switch, so the in-memory value is null even if the
                    // settings write throws.
                    _acceptDate = null;

                    switch (_termsOfServiceType)
                    {
                        case TermsOfServiceType.MCSLETTER:
                            _settingsService.McsLetterTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.MCSPARCEL:
                            _settingsService.McsParcelTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.MCSPARCELPICKATHOME:
                            _settingsService.McsParcelPickAtHomeTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.MCSPICKATHOME:
                            _settingsService.McsPickAtHomeTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.DALMENIX:
                            _settingsService.DalmeNixTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.HOUSESERVICE:
                            _settingsService.HouseServiceTermsOfServiceAcceptDate = null;
                            break;
                        case TermsOfServiceType.DAMAGECASE:
                            _settingsService.DamageCaseTermsOfServiceAcceptDate = null;
                            break;
                        default:
                            throw new InvalidOperationException($"Unsupported TermsOfServiceType {_termsOfServiceType}");
                    }
                }
            }
            catch (Exception e)
            {
                // If the box was checked, this change re-enters the method through the
                // subscription and takes the clearing branch. That clears _acceptDate and any
                // stored date written earlier in the failed pass.
                IsTermsOfServiceChecked = false;
                _tracker.TrackException(e);
                _logger.LogError(e, "Error in TermsOfServiceToggle");
            }
        }

        /// <summary>
        /// Does nothing when the URL is null or blank. It tracks the click first, with a label
        /// built from the lower-cased kind; for example, MCSLETTER gives
        /// mcsletter-terms-of-service. Failures in tracking or opening are tracked and logged, not
        /// rethrown, so the command does not fault.
        /// </summary>
        private async Task OpenTermsOfService()
        {
            if (!string.IsNullOrWhiteSpace(_termsOfServiceUrl))
            {
                try
                {
                    _tracker.TrackSecondaryButtonClick("open-terms", TranslationService.Translate("TermsOfServiceTitle"), _termsOfServiceType.ToString().ToLowerInvariant() + "-terms-of-service",
                        new Dictionary<string, object>
                        {
                            { "url", _termsOfServiceUrl }
                        });
                    // Every kind except DAMAGECASE opens the URL through
                    // IPlatformFeatures.OpenURL, with the second argument true only on Android.
                    // DAMAGECASE instead navigates to the in-app webview page with anonymous
                    // authentication and the translated title.
                    if (!_termsOfServiceType.Equals(TermsOfServiceType.DAMAGECASE)) 
                        await _platformFeatures.OpenURL(_termsOfServiceUrl, _deviceInfo.Platform == DevicePlatform.Android);
                    else
                        await NavigateTo("webview", new WebViewPageParameters
                        {
                            Url = _termsOfServiceUrl,
                            Title = TranslationService.Translate("TermsOfServiceTitle"),
                            AuthType = AuthType.ANONYMOUS,
                            AuthHost = "account.example"
                        });
                }
                catch (Exception e)
                {
                    _tracker.TrackException(e);
                    _logger.LogError(e, "Error in OpenTermsOfService");
                }
            }
        }
    }
}
