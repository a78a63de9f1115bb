/*
 * Runs the confirmation page shown after a deposit or collection, offering to email a receipt. The
 * constructor reads bdp's interaction type into IsDeposit, builds both commands, derives the
 * titles and the input-action view model from IsDeposit, then starts loading at once. Load
 * prefills the input with the signed-in user's email. When the input action closes,
 * SendConfirmation either sends a confirmation listing the qualifying mailpieces or records that
 * the receipt was skipped. On every path it then resets the service model and opens the final page
 * modal.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Validator;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixConfirmationViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Set once in the constructor and never changed here; it selects every translation key and
    /// tracking label on this page.
    /// </summary>
    [Reactive] private bool _isDeposit;
    [Reactive] private string _title;
    [Reactive] private string _iconTitle;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<InputActionResponse, Unit> _inputActionClosedCommand;
    
    /// <summary>
    /// Created in the constructor only after InputActionClosedCommand exists, because that command
    /// is handed to it as its close callback.
    /// </summary>
    public readonly PageInputActionViewModel InputActionViewModel;

    /// <summary>
    /// The success badge shows the check mark for a deposit and a collection alike.
    /// </summary>
    public string IconGlyph => "N";

    private readonly IAppStateService _appStateService;
    private readonly IKlpUserService _klpUserService;
    private readonly ILogger<DalmeNixConfirmationViewModel> _logger;

    public DalmeNixConfirmationViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixConfirmationViewModel>>();

        // IsExecuting feeds IsBusy, so the page shows as busy while Load runs. Errors from Load go
        // to HandleExceptionAsync instead of reaching the caller.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // This must be assigned before GetInputActionViewModel runs, or the input-action view
        // model would receive a null command.
        InputActionClosedCommand = ReactiveCommand.CreateFromTask<InputActionResponse>(SendConfirmation)
            .DisposeWith(SubscriptionDisposables);
        
        InputActionClosedCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // This must come before GetInputActionViewModel, which reads IsDeposit to choose between
        // the posted and collected texts.
        IsDeposit = bdp.InteractionType == EDalmeNixInteractiontype.Deposit;
        NavigationButtonGlyph = null;
        InputActionViewModel = GetInputActionViewModel();
        // A ReactiveCommand only runs when its Execute observable is subscribed to, so this
        // Subscribe call is what actually starts Load during construction.
        LoadCommand.Execute().Subscribe();
    }

    private async Task Load()
    {
        await _navigationService.RemovePages();

        // The prefill falls back to an empty string when no user is signed in or no email is
        // known, so the input is never set to null.
        var userEmail = string.Empty;
        if (await _appStateService.IsUserSignedIn())
        {
            var accessToken = await _klpUserService.CurrentUserInfo();
            userEmail = accessToken?.Email ?? string.Empty;
        }

        InputActionViewModel.InputValue = userEmail;
    }

    private PageInputActionViewModel GetInputActionViewModel()
    {
        PageInputActionViewModel result = null;

        // Only the posted/collected key prefix differs between the two branches; the entry text
        // key and the trailing null are the same in both.
        if (IsDeposit)
        {
            Title = TranslationService.Translate("DalmeNixConfirmationConsignmentPostedTitle");
            IconTitle = TranslationService.Translate("DalmeNixConfirmationConsignmentPostedIconTitle");
            result = new PageInputActionViewModel(ServiceProvider, InputActionClosedCommand,
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedActionTitle"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedActionDescription"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedSecondaryButton"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedPrimaryButton"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectionEntryText"),
                null);
        }
        else
        {
            Title = TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedTitle");
            IconTitle = TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedIconTitle");
            result = new PageInputActionViewModel(ServiceProvider, InputActionClosedCommand,
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedActionTitle"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedActionDescription"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedSecondaryButton"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedPrimaryButton"),
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectionEntryText"),
                null);
        }

        // Both branches attach the same EmailValidator, so the input is validated as an email
        // whether the page follows a deposit or a collection.
        result.InputValidator = new EmailValidator(ServiceProvider);
        return result;
    }

    private async Task SendConfirmation(InputActionResponse result)
    {
        // Only the Primary action sends a receipt; any other selection is tracked as continuing
        // without one.
        if (result.SelectedAction.Equals(InputActionResponse.EnumOutputType.Primary))
        {
            var email = result.Input;
            try
            {
                TrackSendReceipt();
                var request = new EmailConfirmationRequest
                {
                    Email = email,
                    Lang = GetLanguage(),
                    ConfirmationType = bdp.InteractionType == EDalmeNixInteractiontype.Collect
                        ? EMailpieceOrderType.Collect
                        : EMailpieceOrderType.Deposit,
                    MailpieceList = []
                };
                // Collections include only successful confirmations that carry a positive
                // TaxAmount, while other types include every successful confirmation. For example,
                // with confirmations (successful, 2.50), (successful, 0) and (failed, 5), a
                // collection sends only the first, and a deposit sends the first two.
                foreach (var confirmation in bdp.ConfirmationList)
                {
                    if (bdp.InteractionType == EDalmeNixInteractiontype.Collect)
                    {
                        if (confirmation.Successful && confirmation.TaxAmount > 0)
                        {
                            request.MailpieceList.Add(new MailpieceConfirmation
                            {
                                MailpieceId = confirmation.MailpieceId, Amount = confirmation.TaxAmount
                            });
                        }
                    }
                    else
                    {
                        if (confirmation.Successful)
                        {
                            request.MailpieceList.Add(new MailpieceConfirmation
                            {
                                MailpieceId = confirmation.MailpieceId, Amount = confirmation.TaxAmount
                            });
                        }
                    }
                }

                // An IsolatedCircuitException from this call is caught with no logging and no
                // navigation, so the flow goes straight on to the reset and the final modal.
                await bdp.SendConfirmation(request);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
            }
            catch (Exception e)
            {
                // Other failures are logged and lead to the general error page, after which the
                // reset and the final modal below still run.
                _logger.LogError(e, "Error in Load");
                await NavigateToGeneralError(e, null, "SendConfirmation");
            }
        }
        else
        {
            TrackContinueWithoutReceipt();
        }

        // This runs for sent, failed and skipped receipts alike, so the service model is always
        // cleared before the final page opens.
        await ResetServiceModel(true);
        await OpenModal("mp24", new DalmeNixPageMessage("final-page"));
    }

    /// <summary>
    /// The secondary-button event uses the same translated label the button shows, with a page name
    /// that depends on IsDeposit.
    /// </summary>
    private void TrackContinueWithoutReceipt()
    {
        if (IsDeposit)
        {
            Tracker.TrackSecondaryButtonClick("continue-without-receipt",
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedSecondaryButton"),
                "mp24-deposit-receipt");
        }
        else
        {
            Tracker.TrackSecondaryButtonClick("continue-without-receipt",
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedSecondaryButton"),
                "mp24-supplementary-payment-receipt");
        }
    }

    /// <summary>
    /// This is called inside the try block before the request is built, so the send-receipt click
    /// is recorded even if sending later fails.
    /// </summary>
    private void TrackSendReceipt()
    {
        if (IsDeposit)
        {
            Tracker.TrackPrimaryButtonClick("send-receipt",
                TranslationService.Translate("DalmeNixConfirmationConsignmentPostedPrimaryButton"),
                "mp24-deposit-receipt");
        }
        else
        {
            Tracker.TrackPrimaryButtonClick("send-receipt",
                TranslationService.Translate("DalmeNixConfirmationConsignmentCollectedPrimaryButton"),
                "mp24-supplementary-payment-receipt");
        }
    }
}
