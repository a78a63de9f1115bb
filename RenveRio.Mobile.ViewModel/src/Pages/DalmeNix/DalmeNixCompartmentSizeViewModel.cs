/*
 * Drives a page where the user picks a compartment size for a mailpiece and then opens that
 * compartment. The load command fetches the available compartments through bdp. It builds four
 * segmented options, S to XL, disables the sizes that are missing and preselects the first enabled
 * one. When the list is empty it tracks a full terminal and hands off to the client error handler.
 * Each later change of SelectedOption recomputes the accessible flag, the image, the dimension
 * texts and the tracking. The open command stores a deposit request on bdp, fetches a tariff and
 * routes either to payment or to the compartment interaction.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using Post.Mobile.CommunityToolkit.Attributes;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixCompartmentSizeViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Set once in the constructor from bdp's mailpiece id.
    /// </summary>
    [Reactive] private string _consignmentNumber;
    /// <summary>
    /// Null until Load selects an enabled size; later assignments run SelectedOptionChanged through
    /// the subscription set up in the constructor.
    /// </summary>
    [Reactive] private ECompartmentSize? _selectedOption;
    /// <summary>
    /// Rebuilt on each load that finds compartments, always in S, M, L, XL order, so the first
    /// enabled entry is the smallest allowed size.
    /// </summary>
    [Reactive] private ObservableCollection<SegmentedButtonOption> _sizeOptions;
    /// <summary>
    /// True when an accessible compartment can serve the selected size; computed in
    /// SelectedOptionChanged.
    /// </summary>
    [Reactive] private bool _hasAccessibleOption;
    /// <summary>
    /// The deposit request only asks for an accessible compartment when this and
    /// HasAccessibleOption are both true.
    /// </summary>
    [Reactive] private bool _shouldBeAccessible;


    /// <summary>
    /// Each holds a translated label and a translated value, formatted as "label: value".
    /// </summary>
    [Reactive] private string _currentSizeHeight;
    [Reactive] private string _currentSizeWidth;
    [Reactive] private string _currentSizeDepth;

    [Reactive] private ImageSource _compartmentImage;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openCompartmentCommand;

    /// <summary>
    /// Holds the last list fetched in Load; SelectedOptionChanged reads it to find accessible
    /// compartments.
    /// </summary>
    private CompartmentAvailableList? _availableCompartments = null;

    private bool HasSmallAccessibleOption = false;
    private bool HasMediumAccessibleOption = false;
    private bool HasLargeAccessibleOption = false;
    private bool HasExtraLargeAccessibleOption = false;

    private readonly ILogger<DalmeNixCompartmentSizeViewModel> _logger;

    public DalmeNixCompartmentSizeViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixCompartmentSizeViewModel>>();

        // The constructor does not run Load; it only happens when LoadCommand is executed.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);


        // IsBusy follows LoadCommand.IsExecuting, so it is true only while Load runs.
        LoadCommand.IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy, scheduler: null)
            .DisposeWith(SubscriptionDisposables);

        // Exceptions that escape Load, for example from HandleClientError, go to
        // HandleExceptionAsync instead of surfacing from the command.
        LoadCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenCompartmentCommand = ReactiveCommand.CreateFromTask(OpenCompartment).DisposeWith(SubscriptionDisposables);
        OpenCompartmentCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // Read once here; a later change to bdp.MailpieceId does not update the displayed number.
        ConsignmentNumber = bdp.MailpieceId.GetMailpieceIdString();

        // ObservableForProperty skips the current value, so the first call of
        // SelectedOptionChanged comes from the assignment at the end of Load.
        this.ObservableForProperty(vm => vm.SelectedOption)
            .Subscribe(_ => SelectedOptionChanged());
    }

    /// <summary>
    /// Reads SelectedOption.Value, so it relies on Load having selected an enabled size.
    /// </summary>
    private async Task OpenCompartment()
    {
        // The request is stored on bdp before the tariff call and stays there whichever page
        // follows.
        bdp.DepositRequest = new DepositRequest
        {
            Size = SelectedOption.Value,
            AccessibleZone = ShouldBeAccessible && HasAccessibleOption,
            MailpieceId = bdp.MailpieceId,
            AdditionalServices = bdp.AdditionalServices
        };

        // An isolated circuit is swallowed with no logging or navigation, and the user stays on
        // this page.
        try {
            Tracker.TrackPrimaryButtonClick("open-compartment", TranslationService.Translate("DalmeNixNext"), "mp24-compartment-selection");
            var tariff = await bdp.GetTariff(bdp.DepositRequest);
            
            // Any positive amount leads to the payment step. Zero or a negative amount opens the
            // compartment interaction modal directly.
            if (tariff.TariffAmount > 0)
                await NavigateTo("mp24", new DalmeNixPageMessage("payment-deposit"));
            else
                await OpenModal("mp24", new DalmeNixPageMessage("compartment-interaction"));
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception e) {
            // Other failures are logged and sent to the general error page.
            _logger.LogError(e, "Error in GetTariff");
            await NavigateToGeneralError(e, caller: "OpenCompartment");
        }
        
    }

    /// <summary>
    /// Only a failure other than an isolated circuit returns early; in that case SizeOptions and
    /// SelectedOption are left untouched.
    /// </summary>
    private async Task Load()
    {
        try
        {
            // If this call throws an isolated-circuit exception, the field keeps its previous value,
            // which is null on the first load. The code below then runs with that value.
            _availableCompartments = await bdp.GetAvailableCompartmentSizes();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception e) {
            _logger.LogError(e, "Error in Load");
            await NavigateToGeneralError(e, caller: "Load");
            return;
        }

        // A null list, a null collection and an empty collection all take the terminal-full
        // branch.
        if (_availableCompartments?.CompartmentAvailable?.Count > 0)
        {
            // Each flag is true when at least one available compartment has that size, whether or
            // not it is accessible.
            var HasSmallAccessibleOption = _availableCompartments.CompartmentAvailable.Any(c => c.Size.Equals(ECompartmentSize.S));
            var HasMediumAccessibleOption = _availableCompartments.CompartmentAvailable.Any(c => c.Size.Equals(ECompartmentSize.M));
            var HasLargeAccessibleOption = _availableCompartments.CompartmentAvailable.Any(c => c.Size.Equals(ECompartmentSize.L));
            var HasExtraLargeAccessibleOption = _availableCompartments.CompartmentAvailable.Any(c => c.Size.Equals(ECompartmentSize.XL));

			// For ids starting with "9901", the largest available size also enables every smaller
			// one. For example, if only L is available, then S, M and L are enabled and XL stays
			// disabled. If only S is available, no branch matches and only S is enabled.
			if (IsGas(bdp?.MailpieceId))
            {
                if (HasExtraLargeAccessibleOption)
                {
                    HasSmallAccessibleOption = true;
                    HasMediumAccessibleOption = true;
                    HasLargeAccessibleOption = true;
                    HasExtraLargeAccessibleOption = true;
                }
                else if (HasLargeAccessibleOption)
                {
                    HasSmallAccessibleOption = true;
                    HasMediumAccessibleOption = true;
                    HasLargeAccessibleOption = true;
                }
                else if (HasMediumAccessibleOption)
                {
                    HasSmallAccessibleOption = true;
                    HasMediumAccessibleOption = true;
                }
            }

			// The options come out in fixed order with IsDisabled as the inverse of each flag.
			SizeOptions =
            [
                new SegmentedButtonOption
                {
                    Title = TranslationService.Translate("DalmeNixCompartmentSizeS"),
                    Value = ECompartmentSize.S,
                    IsDisabled = !HasSmallAccessibleOption
                },
                new SegmentedButtonOption
                {
                    Title = TranslationService.Translate("DalmeNixCompartmentSizeM"),
                    Value = ECompartmentSize.M,
                    IsDisabled = !HasMediumAccessibleOption
                },
                new SegmentedButtonOption
                {
                    Title = TranslationService.Translate("DalmeNixCompartmentSizeL"),
                    Value = ECompartmentSize.L,
                    IsDisabled = !HasLargeAccessibleOption
                },
                new SegmentedButtonOption
                {
                    Title = TranslationService.Translate("DalmeNixCompartmentSizeXL"),
                    Value = ECompartmentSize.XL,
                    IsDisabled = !HasExtraLargeAccessibleOption
                },
            ];

            // Takes the smallest enabled size. For example, with only M and L available this
            // selects M.
            SelectedOption = SizeOptions
                .FirstOrDefault(c => !c.IsDisabled)
                ?.Value as ECompartmentSize?;

        }
        else {

            // Tracks the full terminal as both a process step and an error message before
            // HandleClientError takes over.
            Tracker.TrackProcess("process_mp24_recognition", "process_complete", "1", "compartment-full", TranslationService.Translate("DalmeNixTerminalFullTitle"));
            Tracker.TrackErrorMessage("system_error", "pickup-locker-box-full", string.Empty, "mp24-terminal-full", new() { { "error_message", TranslationService.Translate("DalmeNixTerminalFullTitle") } });
            await HandleClientError(EClientErrorType.TERMINAL_FULL);
        }
    }

    /// <summary>
    /// Runs after each SelectedOption change and reads the list fetched by Load.
    /// </summary>
    private void SelectedOptionChanged()
    {
        bool hasAccessibleCompartments = false;

        // For "9901" ids, an accessible compartment of the selected size or of any larger size
        // counts. For example, with M selected and accessible compartments only in L, the result
        // is true. With L selected and accessible compartments only in M, the result is false.
        if (IsGas(bdp?.MailpieceId))
        {
            var accessibleCompartments = _availableCompartments.CompartmentAvailable
                ?.Where(compartment => compartment?.AccessibleZone == true)
                .Select(compartment => compartment.Size);

            // The final else covers S as well as a null selection; an accessible compartment of
            // any of the four sizes counts there.
            if (SelectedOption?.Equals(ECompartmentSize.XL) == true)
                hasAccessibleCompartments = accessibleCompartments?.Any(size => size.Equals(ECompartmentSize.XL)) == true;
			else if (SelectedOption?.Equals(ECompartmentSize.L) == true)
                hasAccessibleCompartments = accessibleCompartments?.Any(size => size.IsOneOf(ECompartmentSize.XL, ECompartmentSize.L)) == true;
			else if (SelectedOption?.Equals(ECompartmentSize.M) == true)
                hasAccessibleCompartments = accessibleCompartments?.Any(size => size.IsOneOf(ECompartmentSize.XL, ECompartmentSize.L, ECompartmentSize.M)) == true;
			else
                hasAccessibleCompartments = accessibleCompartments?.Any(size => size.IsOneOf(ECompartmentSize.XL, ECompartmentSize.L, ECompartmentSize.M, ECompartmentSize.S)) == true;
        }
        else
        {        
            // Otherwise any accessible compartment of exactly the selected size counts.
            hasAccessibleCompartments = _availableCompartments.CompartmentAvailable?.Any(availableCompartment => availableCompartment.Size.Equals(SelectedOption) && availableCompartment.AccessibleZone == true) == true;
        }

        // Only updates whether the accessible option is offered. ShouldBeAccessible is left as it
        // is; the deposit request asks for an accessible compartment only while the option is offered.
        HasAccessibleOption = hasAccessibleCompartments;

		// Both strings stay empty when SelectedOption is null or matches none of the four cases.
		var trackType = string.Empty;
        var trackValue = string.Empty;
        switch (SelectedOption)
        {
            case ECompartmentSize.S:                
				trackType = "dalmenix_compartment_size_s";
				trackValue = "s";
                break;
            case ECompartmentSize.M:                
				trackType = "dalmenix_compartment_size_m";
				trackValue = "m";
                break;
            case ECompartmentSize.L:                
				trackType = "dalmenix_compartment_size_l";
                trackValue = "l";
				break;
            case ECompartmentSize.XL:                
				trackType = "dalmenix_compartment_size_xl";
                trackValue = "xl";
				break;
        }
        // The image file name equals the track type, for example "dalmenix_compartment_size_m" for
        // M.
        CompartmentImage = ImageSource.FromFile(trackType);

        // Dimension keys are built from the enum name, for example
        // "DalmeNixCompartmentSizeXLHeight". Each size needs Height, Width and Depth entries in the
        // translations.
        CurrentSizeHeight = $"{TranslationService.Translate("DalmeNixCompartmentSizeHeight")}: {TranslationService.Translate($"DalmeNixCompartmentSize{SelectedOption}Height")}";
        CurrentSizeWidth = $"{TranslationService.Translate("DalmeNixCompartmentSizeWidth")}: {TranslationService.Translate($"DalmeNixCompartmentSize{SelectedOption}Width")}";
        CurrentSizeDepth = $"{TranslationService.Translate("DalmeNixCompartmentSizeDepth")}: {TranslationService.Translate($"DalmeNixCompartmentSize{SelectedOption}Depth")}";

		// The button id combines the size with a suffix, for example "m-compartment" for M.
		Tracker.TrackSecondaryButtonClick(
                $"{trackValue}-compartment",
                trackValue,
                "mp24-compartment-selection"
            );

        // Adds an info-level tracking entry whenever no accessible compartment fits the chosen
        // size.
        if (!hasAccessibleCompartments)
        {
			Tracker.TrackErrorMessage("info", "no-accessible-compartments", TranslationService.Translate("DalmeNixCompartmentSizeAccessibleNoCompartmentDescription"), "mp24-compartment-selection");
        }
    }

    /// <summary>
    /// Tracks the abort click before running the base navigation.
    /// </summary>
    protected override Task NavigationButtonClicked() {
        Tracker.TrackPrimaryButtonClick("abort", TranslationService.Translate("Cancel"), "mp24-compartment-selection");
        return base.NavigationButtonClicked();
    }

	/// <summary>
	/// True only for a non-null id starting with "9901"; a null id yields false.
	/// </summary>
	private bool IsGas(string? mailpieceId) => mailpieceId?.StartsWith("9901") ?? false;
}
