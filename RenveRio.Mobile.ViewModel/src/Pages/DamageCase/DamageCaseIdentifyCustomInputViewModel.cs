/*
 * Lets the user type or scan a consignment number for a damage case, looks it up through the
 * damage case service, and stores a valid number on the current pre-report. Every input path goes
 * through the nested scanner-search view model: typed or preset values set its ConsignmentNumber,
 * and its InputFinished event starts the lookup. SaveIfValid is the shared end step: it copies the
 * number to the pre-report and recomputes IsValid and the error flag. Command exceptions go to
 * HandleExceptionAsync.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseIdentifyCustomInputViewModel : BaseDamageCaseViewModel
{
    /// <summary>
    /// Set by Load when the message carries an id; nothing here resets it, so afterwards IsValid
    /// stays true even for invalid input.
    /// </summary>
    [Reactive] private bool _withPredefinedMailpieceId;

    [Reactive] private bool _isValid;

    /// <summary>
    /// Starts true so no validation error shows until a save with storeResult true runs.
    /// </summary>
    [Reactive] private bool _isInputValidationErrorHidden = true;

    [Reactive] private bool _isInternationalMailpieceId;

    [Reactive] private ConsignmentScannerSearchViewModel _scannerSearchViewInputViewModel;

    [Reactive] private bool _isNoConsignmentToggled;

    [Reactive] private ReactiveCommand<DamageCaseIdentifyMessage, Unit> _loadCommand;
    
    [Reactive] private ReactiveCommand<string, Unit> _setCustomInputCommand;
    
    [Reactive] private ReactiveCommand<bool, Unit> _saveCustomInputIfValidCommand;
    
    [Reactive] private ReactiveCommand<Unit, Unit> _openHelpCommand;

    public DamageCaseIdentifyCustomInputViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        LoadCommand = ReactiveCommand.Create<DamageCaseIdentifyMessage>(Load)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        SetCustomInputCommand = ReactiveCommand.Create<string>(customInput =>
            {
                SetCustomInput(customInput);
            })
            .DisposeWith(SubscriptionDisposables);

        SetCustomInputCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenHelpCommand = ReactiveCommand.CreateFromTask(OpenHelp)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);

        OpenHelpCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        SaveCustomInputIfValidCommand = ReactiveCommand.Create<bool>(SaveIfValid)
            .DisposeWith(SubscriptionDisposables);
        SaveCustomInputIfValidCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        ScannerSearchViewInputViewModel = new ConsignmentScannerSearchViewModel(
            serviceProvider,
            serviceProvider.GetRequiredService<RenveRio.Mobile.ViewModel.Services.Detectors.IConsignmentDetector>(),
            tracking: "damage-case"
        );
        // The service lookup runs only when the scanner view model reports that input is finished,
        // not on every keystroke.
        ScannerSearchViewInputViewModel.InputFinished += CheckMailpieceId;

        // ObservableForProperty fires on changes only, so each toggle, but not the initial value,
        // recomputes validity and the error flag.
        this
            .ObservableForProperty(x => x.IsNoConsignmentToggled)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(_ => SaveIfValid(true));
    }

    private void Load(DamageCaseIdentifyMessage message)
    {
        if (!string.IsNullOrEmpty(message.MailpieceId))
        {
            WithPredefinedMailpieceId = true;
            // A number already on the pre-report takes priority; the message's id is used only
            // when the pre-report or its id is null.
            ScannerSearchViewInputViewModel.ConsignmentNumber = DamageCaseServiceModel.CurrentPreReport?.MailpieceId ?? message.MailpieceId;
            SaveIfValid(true);
        }
    }

    private void SetCustomInput(string customInput)
    {
        ScannerSearchViewInputViewModel.ConsignmentNumber = customInput;
    }

    private async Task OpenHelp()
    {
        await PopupService.DisplayPopup(new PopupMessage(
            "DamageCaseHelpConsignmentPopup"));
    }

    /// <summary>
    /// async void because it is an event handler. When the input is not valid, nothing happens and
    /// IsValid keeps its old value.
    /// </summary>
    private async void CheckMailpieceId(object sender, EventArgs e)
    {
        if (ScannerSearchViewInputViewModel.IsInputValid)
        {
            ScannerSearchViewInputViewModel.ShowLoadingIndicator = true;
            try
            {
                var response = await DamageCaseServiceModel.GetMailpieceIdInformation(ScannerSearchViewInputViewModel.ConsignmentNumber);

                IsInternationalMailpieceId = response.IsInternationalMailpieceId;

                SaveIfValid(true);

            }
            catch (Exception)
            {
                // A failed lookup only marks the form invalid; the exception is not passed on, and
                // the finally block still hides the loading indicator.
                IsValid = false;
            }
            finally
            {
                ScannerSearchViewInputViewModel.ShowLoadingIndicator = false;
            }
        }
    }

    private void SaveIfValid(bool storeResult)
    {
        var isInputValid = ScannerSearchViewInputViewModel.IsInputValid;
        // Invalid input leaves any previously stored id on the pre-report unchanged.
        if (DamageCaseServiceModel.CurrentPreReport != null && isInputValid)
        {
            DamageCaseServiceModel.CurrentPreReport.MailpieceId = ScannerSearchViewInputViewModel.ConsignmentNumber;
        }

        // Example: toggle off, invalid input, predefined id set gives IsValid true.
        IsValid = IsNoConsignmentToggled || ScannerSearchViewInputViewModel.IsInputValid || WithPredefinedMailpieceId;

        // With storeResult false the flag keeps its value; with true, valid input hides the error
        // and invalid input shows it.
        IsInputValidationErrorHidden = storeResult ? isInputValid : IsInputValidationErrorHidden;
    }
}
