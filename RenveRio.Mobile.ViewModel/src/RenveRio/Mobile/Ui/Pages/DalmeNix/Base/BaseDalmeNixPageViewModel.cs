using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Refit;
using System.Net;
using System.Runtime.CompilerServices;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix.Base;

/// <summary>
/// Page view model for all pages of DalmeNix flow. This controls and implements all shared functionality.
/// </summary>
public abstract class BaseDalmeNixPageViewModel : BaseViewModel
{
    #region Protected properties

    protected readonly ICurrentAppContext _appContext;
    protected readonly IDalmeNixServiceModel bdp;
    protected readonly IDalmeNixErrorHandler _dalmeNixErrorHandler;
    protected readonly ITracker _tracker;

    #endregion Protected properties

    /// <summary>
    /// The <see cref="ObservableObject" /> for the <see cref="BaseDalmeNixPageViewModel" />.
    /// </summary>
    /// <param name="serviceProvider">The service provider.<see cref="IServiceProvider"/></param>
    protected BaseDalmeNixPageViewModel(IServiceProvider serviceProvider, Dictionary<string, object> additionalAnalyticsData = null) : base(serviceProvider, additionalAnalyticsData)
    {
        // GetRequiredService throws if a service is not registered, so construction fails early.
        _appContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        bdp = serviceProvider.GetRequiredService<IDalmeNixServiceModel>();
        _dalmeNixErrorHandler = serviceProvider.GetRequiredService<IDalmeNixErrorHandler>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        NavigationButtonGlyph = "G";
    }

    #region Flow handling

    /// <summary>
    /// Resets the DalmeNix data model without keeping the rating state and navigates to the root.
    /// </summary>
    protected async Task ResetAndNavigateToRoot()
    {
        // The reset is awaited before navigating. Rating data is dropped because keepRatingData
        // defaults to false.
        await ResetServiceModel();
        await NavigateToRoot();
    }

    /// <summary>
    /// Handles the user interaction that is required based on a Client Error Response. For example: Hardware is offline, handle hardware problem return.
    /// </summary>
    protected async Task HandleClientError(EClientErrorType clientErrorType, HttpStatusCode? statusCode = null, Action? primaryAction = null, string? trackingContext = null)
    {
        // When the caller gives no action, the dialog's primary action tracks the "go-to-home"
        // click (context "mp24-error" unless one is given) and then returns to the start.
        primaryAction ??= new Action(async () =>
        {
            Tracker.TrackLinkButtonClick("go-to-home", TranslationService.Translate("DalmeNixCancelBackToStart"), view: trackingContext ?? "mp24-error");
            await ResetAndNavigateToRoot();
        });
        await _dalmeNixErrorHandler.HandleClientError(clientErrorType, statusCode, primaryAction, trackingContext);
    }

    /// <summary>
    /// Navigates to the general error page.
    /// Treats all ValidationApiExceptions as client errors
    /// </summary>
    protected async Task NavigateToGeneralError(Exception exc = null, Action primaryAction = null, [CallerMemberName] string caller = "")
    {
        // A null exception skips tracking but the error dialog is still shown. Caller is filled in
        // by the compiler with the calling member's name.
        if (exc != null)
        {
            ExtendedTracker.TrackException(exc, new Dictionary<string, object>
            {
                {"UseCase", bdp.InteractionType },
                {"Caller", caller }
            });
        }

        // Treat all ValidationApiExceptions as client errors
        if (exc is ValidationApiException vaEx && Enum.TryParse<EClientErrorType>(vaEx.Content?.Type, out var vaExType))
        {
            // Enum.TryParse also fails on a null or unknown Type, so such responses fall through
            // to the generic branch below.
            await HandleClientError(vaExType, primaryAction: primaryAction);
        }
        else
        {
            // Passes the enum's zero value for all other exceptions, and also when exc is null.
            await HandleClientError(default, primaryAction: primaryAction);
        }
    }

    /// <summary>
    /// Reset the DalmeNix TModel
    /// </summary>
    protected async Task ResetServiceModel(bool keepRatingData = false)
    {
        await bdp.ResetModel(keepRatingData);
    }

    #endregion Flow handling

    #region General helpers

    protected ELanguage GetLanguage()
    {
        var culture = _appContext.CurrentCulture;
        // Any other language, the invariant culture's "iv" included, falls back to DE.
        var language = culture.TwoLetterISOLanguageName switch
        {
            "fr" => ELanguage.FR,
            "it" => ELanguage.IT,
            "en" => ELanguage.EN,
            _ => ELanguage.DE
        };

        return language;
    }

    #endregion General helpers

    #region Navigation button handling

    protected override async Task NavigationButtonClicked()
    {
        await SafeCancelDalmeNixFlow();
    }

    /// <summary>
    /// Handles the X / cancel button clicked event for the dalmenix flow. Will ask for confirmation and cancels the flow completely and returns to the start page.
    /// </summary>
    protected async Task<bool> SafeCancelDalmeNixFlow()
    {
        // Read once, before the dialog, so the message and the tracking context below describe the
        // same state.
        bool compartementAlreadyOpenend = bdp.IsCompartmentedOpened;
        var message = compartementAlreadyOpenend
            ? TranslationService.Translate("DalmeNixCancelRequestDescriptionOpened")
            : TranslationService.Translate("DalmeNixCancelRequestDescriptionUnopened");

        bool accepted = await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixCancelRequestTitle"), message, TranslationService.Translate("Ja"), TranslationService.Translate("Nein"));

        // Tracked before any cancel, so the choice is recorded for both answers.
        Tracker.TrackLinkButtonClick(accepted ? "yes" : "no",
            accepted ? TranslationService.Translate("Ja") : TranslationService.Translate("Nein"), view: compartementAlreadyOpenend ? "mp24-open-compartment-popup" : "mp24-abort-popup");

        if (accepted)
        {
            await CancelDalmeNixFlow();
        }

        // False means the user chose to stay and the flow is left untouched.
        return accepted;
    }

    /// <summary>
    /// Resets all data and returns back to the start page.
    /// </summary>
    protected virtual async Task CancelDalmeNixFlow()
    {
        // The same order as ResetAndNavigateToRoot; overrides that skip this keep the flow data.
        await ResetServiceModel();
        await NavigateToRoot();
    }

    #endregion Navigation button handling

    #region 3rd Party Communication

    protected virtual async Task OpenPhoneApp()
    {
        try
        {
            // The number comes from the translations, so it can differ per language. Any failure,
            // such as a device without a dialer, is tracked and shown as an alert instead of being
            // thrown.
            Microsoft.Maui.ApplicationModel.Communication.PhoneDialer.Open(TranslationService.Translate("DalmeNixErrorSupportNumber"));
        }
        catch (Exception ex)
        {
            Tracker.TrackException(ex);
            await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixErrorPhoneNotSupportedTitle"), TranslationService.Translate("DalmeNixErrorPhoneNotSupportedDescription"), TranslationService.Translate("Ok"));
        }
    }

    protected virtual async Task OpenMailApp()
    {
        try
        {
            var email = new Microsoft.Maui.ApplicationModel.Communication.EmailMessage
            {
                To =
                {
                    TranslationService.Translate("DalmeNixErrorSupportEmail")
                }
            };
            // Throws when no mail app is available; the catch below turns that into an alert.
            await Microsoft.Maui.ApplicationModel.Communication.Email.ComposeAsync(email);
        }
        catch (Exception ex)
        {
            Tracker.TrackException(ex);
            await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixErrorEmailNotSupportedTitle"), TranslationService.Translate("DalmeNixErrorEmailNotSupportedDescription"), TranslationService.Translate("Ok"));
        }
    }

    #endregion 3rd Party Communication
}
