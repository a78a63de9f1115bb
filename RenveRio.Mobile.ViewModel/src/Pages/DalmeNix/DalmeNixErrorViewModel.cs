/*
 * Turns a DalmeNixErrorPageMessage into a bindable error page. The constructor copies the message
 * texts into reactive properties and picks, from the page type, which of the support, info or
 * address-verification sections show. It then wraps the message actions and the phone, mail and
 * address handlers in ReactiveCommands. Each command and its exception subscription is added to
 * SubscriptionDisposables, so they end together, and every thrown exception goes to
 * HandleExceptionAsync. The cancel, mail and phone handlers record a tracking event before they
 * delegate to the base class.
 */
using CommunityToolkit.Mvvm.Messaging;
using System.Reactive;
using System.Reactive.Disposables;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using ReactiveUI;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixErrorViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Each [Reactive] field backs a property of the same name without the underscore, such as
    /// Title or ShowSupport, which the constructor assigns.
    /// </summary>
    [Reactive]
    private string _title;

    [Reactive]
    private string _iconTitle;

    [Reactive]
    private string _iconDescription;

    [Reactive]
    private string _description;

    [Reactive]
    private string _infoTitle;

    [Reactive]
    private string _infoDescription;

    /// <summary>
    /// At most one of the three Show flags is true, because each compares the page type with a
    /// different value; any other page type leaves all three false.
    /// </summary>
    [Reactive]
    private bool _showSupport;

    [Reactive]
    private bool _showInfo;

    [Reactive]
    private bool _showAddressVerification;

    [Reactive]
    private string _primaryActionTitle;

    [Reactive]
    private string _secondaryActionTitle;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _primaryCommand;

    /// <summary>
    /// Stays null when the message has no SecondaryAction, so bindings must allow a missing
    /// command.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit> _secondaryCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openMailAppCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openPhoneAppCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openAddressVerificationCommand;

    /// <summary>
    /// Kept as a plain field because it is only read by tracking calls, each of which falls back to
    /// "mp24-error" when it is null.
    /// </summary>
    private string _trackingContext;

    public DalmeNixErrorViewModel(IServiceProvider serviceProvider, DalmeNixErrorPageMessage message)
        : base(serviceProvider)
    {
        // For example, a message with PageType INFO sets ShowInfo to true and leaves ShowSupport
        // and ShowAddressVerification false.
        ShowSupport = DalmeNixErrorPageType.SUPPORT.Equals(message.PageType);
        ShowInfo = DalmeNixErrorPageType.INFO.Equals(message.PageType);
        ShowAddressVerification = DalmeNixErrorPageType.ADDRESSVERIFICATION.Equals(message.PageType);
        Title = message.PageTitle;
        IconTitle = message.ActionTitle;
        Description = message.Description;
        InfoTitle = message.InfoTitle;
        InfoDescription = message.InfoDescription;
        _trackingContext = message.TrackingContext;

        // Always created, because every message carries a primary action, which runs synchronously
        // when the command executes.
        PrimaryCommand = ReactiveCommand
            .Create(() => { message.PrimaryAction(); })
            .DisposeWith(SubscriptionDisposables);
        // Sends failures of the primary action to HandleExceptionAsync instead of letting
        // ReactiveUI treat them as unobserved command errors.
        PrimaryCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        PrimaryActionTitle = message.PrimaryActionText;

        // Assigned whether or not a secondary action exists, so a text can show with no command
        // behind it.
        SecondaryActionTitle = message.SecondaryActionText;

        if (message.SecondaryAction != null)
        {
            SecondaryCommand = ReactiveCommand
                .Create(() => { message.SecondaryAction(); })
                .DisposeWith(SubscriptionDisposables);
            SecondaryCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);
        }

        // The phone, mail and address-verification commands are created for every page type; the
        // Show flags only decide which of them the page offers.
        OpenPhoneAppCommand = ReactiveCommand.CreateFromTask(OpenPhoneApp).DisposeWith(SubscriptionDisposables);
        OpenPhoneAppCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenMailAppCommand = ReactiveCommand.CreateFromTask(OpenMailApp).DisposeWith(SubscriptionDisposables);
        OpenMailAppCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenAddressVerificationCommand = ReactiveCommand.CreateFromTask(OpenAddressVerification).DisposeWith(SubscriptionDisposables);
        OpenAddressVerificationCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Records the "abort" click under the page's tracking context before the whole flow is
    /// cancelled.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        Tracker.TrackPrimaryButtonClick("abort", TranslationService.Translate("Cancel"), _trackingContext ?? "mp24-error");

        await CancelDalmeNixFlow();
    }

    private async Task OpenAddressVerification()
    {
        var currentLanguage = _appContext.TwoLetterISOLanguageName;

        // The template URL becomes the value of the targetURL query parameter, so it is
        // URL-encoded to keep its own "?" and "&" from splitting the outer query string.
        var target = HttpUtility.UrlEncode(cbc.GetUrl("Auth_MyConsignmentsAddressTemplate", nameof(OpenAddressVerification)));

        var url = $"https://account.example/idp/?login&targetURL={target}&lang={currentLanguage}&service=&renverio=true&inMobileApp=true&inIframe=false";

        // Uses a fixed tracking context instead of _trackingContext, because this action belongs
        // only to the address-verification page.
        Tracker.TrackSecondaryButtonClick("order-confirmation-code", TranslationService.Translate("DalmeNixErrorMissingAddressVerificationAction"), "mp24-missing-addressverification");

        await PlatformFeatures.OpenURL(url);
    }

    protected override Task OpenMailApp()
    {
        // Adds the translated support address as an extra "e-mail" property on the tracking event.
        Tracker.TrackSecondaryButtonClick("open-mail", TranslationService.Translate("DalmeNixErrorSupportEmail"), _trackingContext ?? "mp24-error", new Dictionary<string, object>
        {
            { "e-mail", TranslationService.Translate("DalmeNixErrorSupportEmail") }
        });

        return base.OpenMailApp();
    }

    protected override Task OpenPhoneApp()
    {
        Tracker.TrackEvent("tel_click", "secondary", "call-number", TranslationService.Translate("DalmeNixErrorSupportNumber"), _trackingContext ?? "mp24-error");

        return base.OpenPhoneApp();
    }
}
