/*
 * View model for the damage-case wizard step where the user marks a mailpiece as damaged and/or
 * missing, chooses domestic or international when there is no consignment, and picks a mailpiece
 * type. LoadCommand copies the pending prerequisite request from DamageCaseServiceModel into the
 * properties, builds the radio options, and only then subscribes to property changes. From then
 * on, each change writes back into CurrentPreReport. SaveAndNextPageCommand saves, creates the
 * prerequisite on the server, closes the modal, and then either opens the special-case page or
 * sends a sync message with the new flow id.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseTypeOfDamageViewModel : BaseDamageCaseViewModel
{
    /// <summary>
    /// The code uses these attributed fields through properties named without the underscore, such
    /// as IsNextButtonEnabled.
    /// </summary>
    [Reactive] private bool _isNextButtonEnabled;
    /// <summary>
    /// Starts as domestic, so a fresh report without a consignment offers the domestic option sets.
    /// </summary>
    [Reactive] private bool _isNoConsignmentDomesticEnabled = true;
    /// <summary>
    /// A plain field without change notification, set only in Load; it is true when the pending
    /// report has no mailpiece id.
    /// </summary>
    private bool IsNoConsignmentEnabled;
    [Reactive] private bool _isTypeOptionSelected;
    [Reactive] private bool _isMailpieceOptionsVisible;
    [Reactive] private bool _isMailpieceTypeUnknown;
    [Reactive] private ObservableCollectionExtended<DamageCaseIdentifyRadioButtonOption> _noConsignmentTypeRadioButtonOptions = new();
    [Reactive] private string _selectedNoConsignmentTypeRadioButtonOption;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;
    [Reactive] private bool _isPackageDamaged;
    [Reactive] private bool _isPackageMissing;

    /// <summary>
    /// Each option's Value is the MailpieceType name, so Save can turn the selected string back
    /// into the enum with Enum.TryParse.
    /// </summary>
    public readonly IEnumerable<DamageCaseIdentifyRadioButtonOption> LetterParcelOptions;
    public readonly IEnumerable<DamageCaseIdentifyRadioButtonOption> LetterALetterBOptions;

    public DamageCaseTypeOfDamageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        LetterParcelOptions = new List<DamageCaseIdentifyRadioButtonOption>()
        {
            new()
            {
                Title = TranslationService.Translate("DamageCaseIdentifyNoConsignmentLetter"),
                Value = Enum.GetName(MailpieceType.Letter),
                ShowSeparator = false
            },
            new()
            {
                Title = TranslationService.Translate("DamageCaseIdentifyNoConsignmentParcel"),
                Value = Enum.GetName(MailpieceType.Parcel),
                ShowSeparator = false
            }
        };
        LetterALetterBOptions = new List<DamageCaseIdentifyRadioButtonOption>()
        {
            new()
            {
                Title = TranslationService.Translate("DamageCaseIdentifyNoConsignmentAPost"),
                Value = Enum.GetName(MailpieceType.APost),
                ShowSeparator = false
            },
            new()
            {
                Title = TranslationService.Translate("DamageCaseIdentifyNoConsignmentBPost"),
                Value = Enum.GetName(MailpieceType.BPost),
                ShowSeparator = false
            }
        };

        LoadCommand = ReactiveCommand.Create(Load)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // The command can run only while IsNextButtonEnabled is true, so it is blocked until
        // UpdateNextButtonVisibility allows it.
        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(async () => await SaveAndNextPage(),
            this.WhenAnyValue(x => x.IsNextButtonEnabled)).DisposeWith(SubscriptionDisposables);
        // IsBusy follows the command's execution state for the whole save-and-request run.
        SaveAndNextPageCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        SaveAndNextPageCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);;
    }

    private void Load()
    {
        IsPackageDamaged = DamageCaseServiceModel.CurrentPreReport?.IsMailpieceDamaged ?? false;
        IsPackageMissing = DamageCaseServiceModel.CurrentPreReport?.IsMailpieceMissing ?? false;
        // A stored type yields its enum name, for example "Parcel", which matches an option Value;
        // with no report the selection is empty.
        SelectedNoConsignmentTypeRadioButtonOption = DamageCaseServiceModel.CurrentPreReport?.MailpieceType.ToString() ??
                                                     string.Empty;
        // With no report or an empty mailpiece id, the no-consignment path applies.
        IsNoConsignmentEnabled = string.IsNullOrEmpty(DamageCaseServiceModel.CurrentPreReport?.MailpieceId);
        // Unknown only when a mailpiece id exists but no type was stored; the type options are
        // then shown even with a consignment.
        IsMailpieceTypeUnknown = DamageCaseServiceModel.CurrentPreReport?.MailpieceType is null && !IsNoConsignmentEnabled;
        UpdateMailpieceTypeRadioOptions();
        UpdateNextButtonVisibility();
        
        // These subscriptions come after the initial assignments above, and ObservableForProperty
        // does not replay current values, so loading does not trigger the change handlers.
        this.ObservableForProperty(x => x.IsPackageDamaged)
            .Subscribe(_ => TypeInputChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.IsPackageMissing).Subscribe(_ => TypeInputChanged())
            .DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.SelectedNoConsignmentTypeRadioButtonOption).Subscribe(_ => NoConsignmentOptionChanged())
            .DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.IsNoConsignmentDomesticEnabled)
            .Subscribe(_ => TypeInputChanged())
            .DisposeWith(SubscriptionDisposables);
    }

    private void Save()
    {
        // Set package status
        DamageCaseServiceModel.CurrentPreReport ??= new ReportPrerequisiteRequest();
        DamageCaseServiceModel.CurrentPreReport.IsMailpieceDamaged = IsPackageDamaged;
        DamageCaseServiceModel.CurrentPreReport.IsMailpieceMissing = IsPackageMissing;
        
        // Set national or international
        DamageCaseServiceModel.CurrentPreReport.IsNational = IsNoConsignmentEnabled ? IsNoConsignmentDomesticEnabled : null;
        
        // Set mailpiece type
        if (Enum.TryParse(SelectedNoConsignmentTypeRadioButtonOption, out MailpieceType type))
        {
            // An empty or unparsable selection leaves the previously stored type unchanged.
            DamageCaseServiceModel.CurrentPreReport.MailpieceType = type;
        }
    }

    private void TypeInputChanged()
    {
        // When the type is unknown, a change of damaged/missing drops the chosen type, because the
        // offered option set can change. Without a consignment, a chosen type that is no longer
        // offered is dropped as well.
        if (IsMailpieceTypeUnknown || (IsNoConsignmentEnabled &&
                                       !GetNoConsignmentOptions().Any(o => o.Value == SelectedNoConsignmentTypeRadioButtonOption)))
        {
            // This assignment reaches NoConsignmentOptionChanged through the subscription in Load,
            // which saves and rechecks the button. Example: domestic, missing and undamaged with
            // "APost" chosen; marking it damaged switches to letter/parcel, so "APost" is cleared.
            SelectedNoConsignmentTypeRadioButtonOption = string.Empty;
        }

        UpdateMailpieceTypeRadioOptions();
        UpdateNextButtonVisibility();

        // Set package status
        DamageCaseServiceModel.CurrentPreReport ??= new ReportPrerequisiteRequest();
        // Only the two status flags are written here. The type and IsNational reach the report
        // through Save when the selection changes.
        DamageCaseServiceModel.CurrentPreReport.IsMailpieceDamaged = IsPackageDamaged;
        DamageCaseServiceModel.CurrentPreReport.IsMailpieceMissing = IsPackageMissing;
    }

    private void NoConsignmentOptionChanged()
    {
        Save();
        UpdateNextButtonVisibility();
    }


    private void UpdateNextButtonVisibility()
    {
        // Example: damaged with "Letter" selected enables the button. Neither flag set, or an
        // empty selection, disables it.
        IsNextButtonEnabled = (IsPackageDamaged || IsPackageMissing) &&
                              !string.IsNullOrEmpty(SelectedNoConsignmentTypeRadioButtonOption);
    }

    private async Task SaveAndNextPage()
    {
        // Saving first ensures CurrentPreReport holds the latest selection before it is sent.
        Save();

        try
        {
            PreRequisiteResponse response = await DamageCaseServiceModel.CreatePrerequisite();

            // The pending prerequisite is cleared only after the request succeeds; on any
            // exception it stays in place.
            DamageCaseServiceModel.ClearCurrentPreRequest();
            await CloseModal(true);
            
            // A special flow opens the special-case page in the damage-case modal with the flow id
            // and case details, and returns without sending the sync message.
            if (SpecialCaseResponseType.HasSpecialFlow.Equals(response.SpecialCaseInfo?.ResponseType))
            {
                await OpenModal("damage-case", new DamageCasePageMessage("special-case",
                    new SpecialCaseMessage(TranslationService.Translate("DamageCaseIdentifyTitle"), 
                        response.SpecialCaseInfo.CanContinue, response.FlowId, response.SpecialCaseInfo.CaseType,
                        response.SpecialCaseInfo.InfoElements)));
                return;
            }
            
            // A response without special-case info counts as able to continue.
            if (response.SpecialCaseInfo?.CanContinue ?? true)
            {
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseEntryMessage(response.FlowId));
            }
        }
        catch (Refit.ValidationApiException ex) when ("BadRequestMailpieceAlreadyExists".Equals(ex.Content?.Title))
        {
            // Shown when the server rejects the request because the mailpiece already exists.
            await PopupService.DisplayToast(new ToastMessage(TranslationService
                .Translate("DamageCaseErrorMailpieceIdAlreadyExistsMessage"), true, 5));
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            // Every other failure, apart from the circuit-breaker case above, shows a generic
            // report-creation error.
            await PopupService.DisplayToast(new ToastMessage(TranslationService
                .Translate("DamageCaseErrorCreateReportMessage"), true, 5));
        }
    }

    private void UpdateMailpieceTypeRadioOptions()
    {
        // The bound collection is refilled in place with whichever option set
        // GetNoConsignmentOptions currently returns.
        NoConsignmentTypeRadioButtonOptions.Clear();
        NoConsignmentTypeRadioButtonOptions.AddRange(GetNoConsignmentOptions());
        TriggerRadioOption();
        // Visible without a consignment once at least one status flag is set, or whenever the type
        // is unknown.
        IsMailpieceOptionsVisible = (IsNoConsignmentEnabled && (IsPackageMissing || IsPackageDamaged)) || IsMailpieceTypeUnknown;
    }

    private void TriggerRadioOption()
    {
        // Setting the selection to empty and then back raises two change notifications. After Load
        // has subscribed, each one runs NoConsignmentOptionChanged; the empty value leaves the
        // stored type as it was.
        var selected = SelectedNoConsignmentTypeRadioButtonOption;
        SelectedNoConsignmentTypeRadioButtonOption = string.Empty;
        SelectedNoConsignmentTypeRadioButtonOption = selected;
    }

    private IEnumerable<DamageCaseIdentifyRadioButtonOption> GetNoConsignmentOptions()
    {
        // A domestic, missing and undamaged item without a consignment offers A/B post. Every
        // other combination offers letter/parcel.
        if (IsNoConsignmentEnabled && IsNoConsignmentDomesticEnabled && IsPackageMissing && !IsPackageDamaged)
        {
            return LetterALetterBOptions;
        }

        return LetterParcelOptions;
    }
    
    /// <summary>
    /// Leaving through the navigation button discards both pending requests and closes the modal
    /// without saving.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        DamageCaseServiceModel.ClearCurrentPreRequest();
        DamageCaseServiceModel.ClearCurrentRequest();
        await CloseModal(true);
    }
}
