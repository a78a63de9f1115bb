/*
 * Builds the summary screen of a damage report: it loads the current report, turns its goods,
 * photos, receipts, evaluation, compensation and contact data into short card texts, and decides
 * whether the report may be submitted. Load either fetches the report from the service model or
 * reuses the cached one, then sets the status flags and rebuilds each card from the CurrentReport
 * field. ValidateMandatory recomputes CanSend whenever completeness flags, the terms-of-service
 * checkbox or the truthfulness checkbox change, and CanSend gates SendCommand. Navigation commands
 * open the detail pages for each section. A messenger registration lets other pages trigger a
 * reload, and it is removed again when the user navigates back.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Models.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseOverviewViewModel : BaseDamageCaseViewModel
{
    /// <summary>
    /// Status flags and summary values shown on the overview; Load fills them from the report and
    /// the input state on every run.
    /// </summary>
    [Reactive] private string _mailPieceId;
    [Reactive] private DateTimeOffset? _mailPiecePickupDate;
    [Reactive] private DateTimeOffset? _mailPieceDeliveryDate;
    [Reactive] private bool _isPackageDamaged;
    [Reactive] private bool _isPackageMissing;
    [Reactive] private bool _canSend;
    [Reactive] private bool _isGoodsComplete;
    [Reactive] private bool _isReceiptsComplete;
    [Reactive] private bool _isDocumentsComplete;
    [Reactive] private bool _isReporterContactComplete;
    [Reactive] private bool _isPartnerContactComplete;
    [Reactive] private bool _isEvaluationComplete;
    [Reactive] private bool _isCompensationComplete;
    [Reactive] private bool _isTruthfulChecked;
    [Reactive] private bool _isEvaluationCompensation;
    [Reactive] private bool _isEvaluationEditable;
    [Reactive] private bool _isSubmitBusy;
    /// <summary>
    /// One collection per card; each Map method replaces its collection with a new instance instead
    /// of clearing it, so the card is rebuilt from scratch on every load.
    /// </summary>
    [Reactive] private ObservableCollection<SubText> _goodsSubText;
    [Reactive] private ObservableCollection<SubText> _documentSubText;
    [Reactive] private ObservableCollection<SubText> _receiptSubText;
    [Reactive] private ObservableCollection<SubText> _evaluationSubText;
    [Reactive] private ObservableCollection<SubText> _compensationSubText;
    [Reactive] private ObservableCollection<SubText> _contactSubText;
    [Reactive] private ObservableCollection<SubText> _contactPartnerSubText;
    [Reactive] private string _contact;
    [Reactive] private TermsOfServiceViewModel _termsOfServiceViewModel;
    /// <summary>
    /// Every command below is created in the constructor, and its ThrownExceptions stream is routed
    /// to HandleExceptionAsync so a failing navigation or load does not leave an unhandled
    /// exception in the pipeline.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseGoodsCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseDocumentCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseReceiptCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseContactCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCasePartnerContactCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseEvaluationCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseCompensationCommand;
    [Reactive] private ReactiveCommand<bool, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _refreshCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseConfirmationCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDamageCaseOverviewInfoPopUpPageCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _sendCommand;
    private readonly IPopupService _popupService;
    private readonly ICountryUtility _countryUtility;
    private readonly ILogger<DamageCaseOverviewViewModel> _logger;
    private readonly IMessenger _messenger;
    /// <summary>
    /// Report shown on the screen; it is set only by Load, and every Map method dereferences it, so
    /// calling a Map method before a successful Load throws a NullReferenceException.
    /// </summary>
    private DetailReportResponse CurrentReport;

    public DamageCaseOverviewViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _countryUtility = serviceProvider.GetRequiredService<ICountryUtility>();
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseOverviewViewModel>>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();

        OpenDamageCaseDocumentCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseDocumentPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseDocumentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseReceiptCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseReceiptPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseReceiptCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseGoodsCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseGoodsPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseGoodsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseContactCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseContactPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseContactCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCasePartnerContactCommand = ReactiveCommand.CreateFromTask(OpenDamageCasePartnerContactPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCasePartnerContactCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseEvaluationCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseEvaluationPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseEvaluationCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseCompensationCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseCompensationPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseCompensationCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        // LoadCommand takes a bool that says whether to fetch the report from the service again
        // (true) or use the cached report when one exists (false).
        LoadCommand = ReactiveCommand.CreateFromTask<bool>(Load).DisposeWith(SubscriptionDisposables);
        // IsBusy follows the command's execution state, so the busy indicator is on exactly while
        // Load runs.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy, initialValue: false)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseOverviewInfoPopUpPageCommand = ReactiveCommand.CreateFromTask(OpenExplanationPartnerContactPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseOverviewInfoPopUpPageCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseConfirmationCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseConfirmationPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseConfirmationCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        // SendCommand can execute only while CanSend is true; ValidateMandatory is the one place
        // that sets CanSend.
        var canSend = this.WhenAnyValue(x => x.CanSend);
        SendCommand = ReactiveCommand.CreateFromTask(async () => await Send(), canSend)
            .DisposeWith(SubscriptionDisposables);
        SendCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        // ObservableForProperty does not emit the current value on subscription, so this only
        // reacts to later changes of the checkbox.
        this.ObservableForProperty(x => x.IsTruthfulChecked).Subscribe(_ => ValidateMandatory())
            .DisposeWith(SubscriptionDisposables);
        // Runs after the commands exist; until it runs TermsOfServiceViewModel is null, which
        // ValidateMandatory treats as unchecked.
        SetupTermsOfService();
    }

    /// <summary>
    /// Unregistering here lets the next Load register the sync handler again, so it is not
    /// registered twice.
    /// </summary>
    protected override Task NavigatedBack()
    {
        _messenger.UnregisterAll(this);
        return base.NavigatedBack();
    }

    /// <summary>
    /// Loads the report, maps it into flags and cards, resets the truthfulness confirmation and
    /// opens a special-case modal when the report asks for one. Returns early without mapping if
    /// fetching fails, which keeps the previous values on screen.
    /// </summary>
    private async Task Load(bool refreshService = true)
    {
        // The check keeps repeated loads from adding a second handler; each
        // SyncDamageCaseOverviewMessage then reruns LoadCommand with the message's
        // DoUpdateFromService as the refresh flag.
        if (!_messenger.IsRegistered<SyncDamageCaseOverviewMessage>(this))
        {
            _messenger.Register<SyncDamageCaseOverviewMessage>(this,
                (_, msg) =>
                {
                    LoadCommand.Execute(msg.DoUpdateFromService).Subscribe()
                        .DisposeWith(SubscriptionDisposables);
                });
        }

        // A fetch happens when asked for, or when nothing is cached yet; for example
        // LoadCommand.Execute(false) with no cached report still calls GetCurrentReport.
        if (refreshService || DamageCaseServiceModel.CurrentReport is null)
        {
            try
            {
                CurrentReport = await DamageCaseServiceModel.GetCurrentReport();
            }
            catch (IsolatedCircuitException)
            {
                // An open circuit breaker ends the load quietly, with no log entry and no error
                // page.
                return;
            }
            catch (Exception e)
            {
                // Any other failure is logged and leads to the general error page instead of a
                // partly mapped overview.
                _logger.LogError(e, "Error in Load");
                await NavigateToGeneralError();
                return;
            }
        }
        else
        {
            CurrentReport = DamageCaseServiceModel.CurrentReport;
        }

        // Without shipment data the translated unknown-consignment text is shown, and both dates
        // stay null.
        MailPieceId = CurrentReport.Shipment?.MailpieceDescription ?? TranslationService.Translate("DamageCaseUnknownConsignmentNumber");
        MailPiecePickupDate = CurrentReport.Shipment?.PostingDate;
        MailPieceDeliveryDate = CurrentReport.Shipment?.DeliveryDate;
        // Creates the input state on first use so the completeness checks below always have an
        // object to ask.
        DamageCaseServiceModel.InputState ??= new DamageCaseInputState(ServiceProvider);
        IsGoodsComplete = DamageCaseServiceModel.InputState.IsGoodsComplete();
        IsDocumentsComplete = DamageCaseServiceModel.InputState.IsDocumentsComplete();
        IsReceiptsComplete = DamageCaseServiceModel.InputState.IsReceiptsComplete();
        IsReporterContactComplete = DamageCaseServiceModel.InputState.IsReporterContactComplete();
        IsPartnerContactComplete = DamageCaseServiceModel.InputState.IsPartnerContactComplete();
        IsEvaluationComplete = DamageCaseServiceModel.InputState.IsEvaluationComplete();
        IsCompensationComplete = DamageCaseServiceModel.InputState.IsCompensationComplete();
        // These two flags must be set before MapGoodsCard, which decides from them which goods
        // boxes to build.
        IsPackageDamaged = CurrentReport.Shipment?.IsMailpieceDamaged ?? false;
        IsPackageMissing = CurrentReport.Shipment?.IsMailpieceMissing ?? false;
        // Only a compensation or partial compensation (Amount, Goodwill) counts as a compensation
        // evaluation. A missing evaluation or solution gives false.
        IsEvaluationCompensation = SolutionType.Amount.Equals(CurrentReport.Evaluation?.Solution) ||
                                   SolutionType.Goodwill.Equals(CurrentReport.Evaluation?.Solution);
        // The card order does not matter among themselves, but all of them read CurrentReport, so
        // they must run after it is assigned.
        MapGoodsCard();
        MapDocumentCard();
        MapReceiptCard();
        MapEvaluationCard();
        MapCompensationCard();
        MapContactPartnerCard();
        MapContactReporterCard();
        // Each load asks the user to confirm truthfulness again; the explicit ValidateMandatory
        // below is still needed because the change handler fires only when the value actually
        // changes and the completeness flags have just changed too.
        IsTruthfulChecked = false;
        ValidateMandatory();
        // An Email response type opens the shipping-dates page; an Info type opens the
        // special-case page with the report's case data. Any other or missing type opens nothing.
        if (SpecialCaseResponseType.Email.Equals(CurrentReport.SpecialCase?.ResponseType))
        {
            await OpenModal("damage-case",
                new DamageCasePageMessage("shipping-dates"),
                false, true, true, true, false);
        }
        else if (SpecialCaseResponseType.Info.Equals(CurrentReport.SpecialCase?.ResponseType))
        {
            // Waits half a second before opening the special-case modal.
            await Task.Delay(500);
            await  OpenModal("damage-case",
                new DamageCasePageMessage("special-case",
                    new SpecialCaseMessage(TranslationService.Translate("DamageCaseIdentifyTitle"),
                        CurrentReport.SpecialCase.CanContinue, DamageCaseServiceModel.CurrentFlowId,
                        CurrentReport.SpecialCase.CaseType, CurrentReport.SpecialCase.InfoElements)),
                false, true, true,true );
        }
    }

    /// <summary>
    /// Creates the terms-of-service view model for damage cases and recomputes CanSend whenever its
    /// checkbox changes.
    /// </summary>
    private void SetupTermsOfService()
    {
        TermsOfServiceViewModel =
            new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.DAMAGECASE);
        TermsOfServiceViewModel.ObservableForProperty(x => x.IsTermsOfServiceChecked)
            .Subscribe(_ => ValidateMandatory()).DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// CanSend is true only when goods, documents, reporter contact, partner contact, evaluation
    /// and compensation are complete and both checkboxes are ticked; a null terms view model counts
    /// as unticked because of the == true comparison.
    /// </summary>
    private void ValidateMandatory()
    {
        CanSend = IsGoodsComplete
                  && IsDocumentsComplete
                  && IsReporterContactComplete
                  && IsPartnerContactComplete
                  && IsEvaluationComplete
                  && IsCompensationComplete
                  && TermsOfServiceViewModel?.IsTermsOfServiceChecked == true
                  && IsTruthfulChecked;
    }

    /// <summary>
    /// Opens the confirmation page as a modal without submitting anything; Send opens the same page
    /// after a successful submit.
    /// </summary>
    private async Task OpenDamageCaseConfirmationPage()
    {
        await OpenModal("damage-case",
            new DamageCasePageMessage("confirmation"), false, true, true, true);
    }

    /// <summary>
    /// Each of these methods pushes the damage-case page with a key that selects the section to
    /// edit.
    /// </summary>
    private async Task OpenDamageCaseGoodsPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("content-declaration"));
    }

    private async Task OpenDamageCaseDocumentPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("image-upload"));
    }

    private async Task OpenDamageCaseReceiptPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("document-upload"));
    }

    private async Task OpenDamageCaseContactPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("contact-data-reporter"));
    }

    /// <summary>
    /// The partner contact page gets an OPERATOR contact message, so it edits the same contact type
    /// that MapContactPartnerCard reads.
    /// </summary>
    private async Task OpenDamageCasePartnerContactPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("contact-data-partner",
                new DamageCaseContactMessage(ContactType.OPERATOR)));
    }

    private async Task OpenDamageCaseEvaluationPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("amount-of-compensation"));
    }

    private async Task OpenDamageCaseCompensationPage()
    {
        await NavigateTo("damage-case",
            new DamageCasePageMessage("type-of-compensation"));
    }
    /// <summary>
    /// Bound to OpenDamageCaseOverviewInfoPopUpPageCommand; shows an info popup about the partner
    /// contact rather than navigating.
    /// </summary>
    private async Task OpenExplanationPartnerContactPage()
    {
        await _popupService.DisplayPopup(new PopupMessage("DamageCaseOverviewPartnerContactInfoPupup", TranslationService.Translate("DamageCaseOverviewPartnerContactInfoPopupTitle"), true, true));
    }

    /// <summary>
    /// Builds the goods card from the first goods entry of each needed type. A damaged package
    /// gives two boxes (damaged, undamaged) and a missing package gives one; with both flags set
    /// there are three boxes, and with neither the card is empty.
    /// </summary>
    public void MapGoodsCard()
    {
        GoodsSubText = new ObservableCollection<SubText>();
        var goodsCards = CurrentReport.Goods;
        // A missing entry of a type still gets a box, because GetBoxContent turns null into a
        // please-add text.
        if (IsPackageDamaged)
        {
            var subText = GetBoxContent(TranslationService.Translate("DamageCaseGoodsSubtitle"),
                goodsCards?.FirstOrDefault(good => GoodsType.DAMAGED.Equals(good.GoodsType)));
            GoodsSubText.Add(subText);
            var subText2 = GetBoxContent(TranslationService.Translate("DamageCaseOverviewUndamagedTitle"),
                goodsCards?.FirstOrDefault(good => GoodsType.UNDAMAGED.Equals(good.GoodsType)));
            GoodsSubText.Add(subText2);
        }

        if (IsPackageMissing)
        {
            var subText = GetBoxContent(TranslationService.Translate("DamageCaseOverviewMissingTitle"),
                goodsCards?.FirstOrDefault(good => GoodsType.MISSING.Equals(good.GoodsType)));
            GoodsSubText.Add(subText);
        }
    }

    /// <summary>
    /// Shows the photo count, or a please-add text when the count is null or zero.
    /// </summary>
    public void MapDocumentCard()
    {
        DocumentSubText = new ObservableCollection<SubText>();
        var subtitle = TranslationService.Translate("DamageCaseOverviewPleaseAdd");
        // A null count makes the comparison false, so .Value below is only reached with a value.
        if (CurrentReport.NumberOfPhotos > 0)
        {
            subtitle = CurrentReport.NumberOfPhotos.Value.ToString();
        }

        DocumentSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewDocumentsTitle"),
            Subtitle = subtitle
        });
    }

    /// <summary>
    /// Shows the document count as the receipts subtitle, or "-" when the count is null or zero.
    /// </summary>
    public void MapReceiptCard()
    {
        ReceiptSubText = new ObservableCollection<SubText>();
        var subtitle = "-";
        if (CurrentReport.NumberOfDocuments > 0)
        {
            subtitle = CurrentReport.NumberOfDocuments.Value.ToString();
        }

        ReceiptSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewReceiptsTitle"),
            Subtitle = subtitle
        });
    }

    /// <summary>
    /// Shows the chosen solution as a translated name. A null solution and Decline both keep the
    /// please-choose text; for example Amount gives the key "DamageCaseEvaluationNameAmount".
    /// </summary>
    public void MapEvaluationCard()
    {
        EvaluationSubText = new ObservableCollection<SubText>();
        var subtitle = TranslationService.Translate("DamageCaseOverviewPleaseChoose");
        var solution = CurrentReport.Evaluation?.Solution;
        if (solution != null)
        {
            if (!SolutionType.Decline.Equals(solution))
            {
                subtitle = TranslationService.Translate("DamageCaseEvaluationName" +
                                                        solution.ToString().FirstCharToUpper());
            }
        }

        EvaluationSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewEvaluationTitle"),
            Subtitle = subtitle
        });
        // Reads the service model's cached report rather than CurrentReport; a missing report or
        // evaluation leaves the evaluation editable.
        IsEvaluationEditable = DamageCaseServiceModel.CurrentReport?.Evaluation?.CanModify ?? true;
    }

    /// <summary>
    /// Builds two compensation entries, total and IBAN, each falling back to a please-add text when
    /// missing.
    /// </summary>
    public void MapCompensationCard()
    {
        CompensationSubText = new ObservableCollection<SubText>();

        var iban = CurrentReport.Evaluation?.Iban ?? TranslationService.Translate("DamageCaseOverviewPleaseAdd");
        var amount = TranslationService.Translate("DamageCaseOverviewPleaseAdd");

        var total = CurrentReport.Evaluation?.Total;
        // A null total makes this comparison false, so both null and zero totals show the
        // please-add text; a total of 120 is shown followed by the currency.
        if (total > 0)
        {
            amount = $"{total} {CurrentReport.Evaluation?.Currency ?? default}";
        }

        CompensationSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewCompensationTotal"),
            Subtitle = amount
        });

        CompensationSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewCompensationIban"),
            Subtitle = iban,
        });
    }

    /// <summary>
    /// Builds the reporter card from the first PARSENDER contact. An empty mapped contact gives one
    /// please-add entry; otherwise there are two entries, the contact block and the customer
    /// reference number.
    /// </summary>
    public void MapContactReporterCard()
    {
        ContactSubText = new ObservableCollection<SubText>();
        var contact = MapContact(
            CurrentReport.Contacts?.FirstOrDefault(contact => ContactType.PARSENDER.Equals(contact.ContactType)));
        if (string.IsNullOrEmpty(contact))
        {
            ContactSubText.Add(new SubText
            {
                Title = TranslationService.Translate("DamageCaseOverviewYourContact"),
                Subtitle = TranslationService.Translate("DamageCaseOverviewPleaseAdd"),
            });
        }
        else
        {
            ContactSubText.Add(new SubText
            {
                Title = TranslationService.Translate("DamageCaseOverviewYourContact"),
                Subtitle = contact
            });
            // The reference number falls back to "-" through GetString when blank.
            ContactSubText.Add(new SubText
            {
                Title = TranslationService.Translate("DamageCaseOverviewCustomerReferenceNumber"),
                Subtitle = GetString(CurrentReport.Contacts?.FirstOrDefault(contact => ContactType.PARSENDER.Equals(contact.ContactType))?.ReferenceNumber)
            });
        }
    }

    /// <summary>
    /// Builds the partner card from the first OPERATOR contact, with a please-add text when nothing
    /// can be mapped.
    /// </summary>
    public void MapContactPartnerCard()
    {
        ContactPartnerSubText = new ObservableCollection<SubText>();
        var contact = MapContact(
            CurrentReport.Contacts?.FirstOrDefault(contact => ContactType.OPERATOR.Equals(contact.ContactType)));
        if (string.IsNullOrEmpty(contact))
        {
            contact = TranslationService.Translate("DamageCaseOverviewPleaseAdd");
        }

        ContactPartnerSubText.Add(new SubText
        {
            Title = TranslationService.Translate("DamageCaseOverviewPartnerContact"),
            Subtitle = contact
        });
    }

    /// <summary>
    /// Formats a contact as a multi-line address block. A null contact or an EMPTY salutation
    /// yields an empty string, which the callers treat as no contact.
    /// </summary>
    private string MapContact(CompactContactResponse? contact)
    {
        var sb = new StringBuilder();
        // Blank optional parts (company, post box, street, country, email, phone) are skipped, so
        // they leave no empty lines.
        if (contact is not null && contact.Salutation != SalutationType.EMPTY)
        {
            sb.AppendLine(TranslationService.Translate($"DamageCaseContactSalutation{contact.Salutation.ToString().FirstCharToUpper()}"));
            if (!string.IsNullOrWhiteSpace(contact.Company))
            {
                sb.AppendLine(contact.Company);
            }

            // Trim removes the space left by a blank part, so only a last name gives just that
            // name, and a postal code without a city gives just the code.
            sb.AppendLine($"{contact.Firstname} {contact.Lastname}".Trim());
            if (!string.IsNullOrWhiteSpace(contact.PostBox))
            {
                sb.AppendLine(contact.PostBox);
            }

            if (!string.IsNullOrWhiteSpace(contact.Street))
            {
                sb.AppendLine(contact.Street);
            }

            sb.AppendLine($"{contact.PostalCode} {contact.City}".Trim());

            if (!string.IsNullOrWhiteSpace(contact.Country))
            {
                sb.AppendLine(_countryUtility.GetCountryNameForTwoLetterIsoCode(contact.Country));
            }

            // A blank line separates the address from email and phone, and it is added only when
            // at least one of them will follow.
            if (!string.IsNullOrWhiteSpace(contact.Email) ||
                !string.IsNullOrWhiteSpace(contact.Phone))
            {
                sb.AppendLine(string.Empty);
            }

            if (!string.IsNullOrWhiteSpace(contact.Email))
            {
                sb.AppendLine(contact.Email);
            }

            if (!string.IsNullOrWhiteSpace(contact.Phone))
            {
                sb.AppendLine(contact.Phone);
            }
        }

        // Strips the trailing line feeds left by AppendLine so the block does not end in empty
        // lines.
        return sb.ToString().TrimEnd('\n');
    }

    /// <summary>
    /// Builds one goods box: a please-add subtitle when no goods entry exists, otherwise a value
    /// line followed by the description.
    /// </summary>
    private SubText GetBoxContent(string title, CompactGoodsResponse? goods)
    {
        var subText = new SubText();
        subText.Title = title;
        if (goods == null)
        {
            subText.Subtitle = TranslationService.Translate("DamageCaseOverviewPleaseAdd");
        }
        else
        {
            var sb = new StringBuilder();
            // The value line uses GetAmountString, so a missing value shows "-".
            sb.AppendLine($"{TranslationService.Translate("DamageCaseGoodsValue")}: {GetAmountString(goods?.Value, goods?.Currency)}");
            // With a blank description the line becomes the placeholder label followed by ": -",
            // since GetString turns blank text into "-".
            if (string.IsNullOrWhiteSpace(goods?.Description))
            {
                sb.Append($"{TranslationService.Translate("DamageCaseEvaluationContentPlaceHolder")}: {GetString(goods?.Description)}");
            }
            else
            {
                sb.Append(GetString(goods?.Description));
            }
            
            subText.Subtitle = sb.ToString();
        }

        return subText;
    }

    /// <summary>
    /// Returns "-" for a missing value, the value alone without currency, or the value followed by
    /// the currency name when both exist.
    /// </summary>
    private string GetAmountString(decimal? value, CurrencyType? currency)
    {
        if (value.HasValue)
        {
            var amount = value.ToString();
            if (currency.HasValue)
            {
                amount = $"{amount} {currency}";
            }

            return amount;
        }

        return "-";
    }

    /// <summary>
    /// Turns null, empty or whitespace text into "-" so card subtitles never show empty.
    /// </summary>
    private string GetString(string value)
    {
        if (!string.IsNullOrWhiteSpace(value))
        {
            return value;
        }

        return "-";
    }

    /// <summary>
    /// Submits the report and shows the confirmation page on success. IsSubmitBusy stays true for
    /// the whole attempt.
    /// </summary>
    private async Task Send()
    {
        IsSubmitBusy = true;
        try
        {
            // The confirmation modal opens only if the submit did not throw; an open circuit
            // breaker is swallowed without a message, and other errors are logged and lead to the
            // general error page.
            await DamageCaseServiceModel.SubmitReport();
            await OpenModal("damage-case",
                new DamageCasePageMessage("confirmation"), false, true, true, true);
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error in Send");
            await NavigateToGeneralError();
        }
        finally
        {
            // Reset in finally, so the busy state also ends after a failed submit.
            IsSubmitBusy = false;
        }
    }
}
