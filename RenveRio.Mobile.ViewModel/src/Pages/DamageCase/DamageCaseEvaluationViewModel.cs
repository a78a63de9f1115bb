/*
 * Backs a damage-case evaluation page where the user picks a solution from radio options and saves
 * it. Load builds three translated options, then uses the stored evaluation to set whether
 * replacement is selectable and to preselect a saved solution. Changing the selection runs
 * Validate, whose IsNextButtonEnabled flag gates the save command. SaveAndNextPage persists the
 * choice and then navigates on. Both commands send thrown exceptions to HandleExceptionAsync, and
 * their subscriptions are disposed with SubscriptionDisposables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using ReactiveUI;
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using Polly.CircuitBreaker;
using DynamicData;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseEvaluationViewModel : BaseDamageCaseViewModel
{
    [Reactive]
    private bool _isSaving;

    [Reactive]
    private bool _isRecipient;

    [Reactive]
    private bool _isNextButtonEnabled;

    [Reactive]
    private ObservableCollection<EvaluationOption> _availableEvaluationOptions = new();

    [Reactive]
    private SolutionType? _selectedEvaluationTypeRadioButtonOption;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    private readonly ILogger<DamageCaseEvaluationViewModel> _logger;

    public DamageCaseEvaluationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseEvaluationViewModel>>();

        var nextButtonObservable = this.WhenAnyValue(x => x.IsNextButtonEnabled);
        // The command can run only while IsNextButtonEnabled is true, and Validate is what sets
        // that flag.
        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, nextButtonObservable).DisposeWith(SubscriptionDisposables);
        SaveAndNextPageCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        // ObservableForProperty skips the current value, so Validate runs only on later changes
        // and the button stays disabled until a selection is made or restored.
        this.ObservableForProperty(x => x.SelectedEvaluationTypeRadioButtonOption).Subscribe(_ => Validate());
    }

    private async Task Load()
    {
        // Clearing first means that running Load again rebuilds the list instead of appending
        // duplicate options.
        AvailableEvaluationOptions?.Clear();

        var options = new List<EvaluationOption>
        {
            new()
            {
                Title = TranslationService.Translate("DamageCaseEvaluationReplacementTitle"),
                Subtitle = TranslationService.Translate("DamageCaseEvaluationReplacementSubtitle"),
                Value = SolutionType.ArticleReplacement
            },
            new()
            {
                Title = TranslationService.Translate("DamageCaseEvaluationCompensateTitle"),
                Subtitle = TranslationService.Translate("DamageCaseEvaluationCompensateSubtitle"),
                Value = SolutionType.Compensation
            },
            new()
            {
                Title = TranslationService.Translate("DamageCaseEvaluationPartialReplacementTitle"),
                Subtitle = TranslationService.Translate("DamageCaseEvaluationPartialReplacementSubtitle"),
                Value = SolutionType.PartialArticleReplacement
            }
        };

        // An IsolatedCircuitException is swallowed with no log and no navigation, which leaves the
        // option list empty; any other error is logged and leads to the general error page.
        try
        {
            var evaluationResponse = await DamageCaseServiceModel.GetEvaluation();

            // When the response is null, replacement stays selectable; only an explicit false from
            // the service disables it.
            options.First(option => SolutionType.ArticleReplacement.Equals(option.Value)).IsSelectable =
                evaluationResponse?.IsReplacementAvailable ?? true;

            // The options are added only after the service call succeeds, so a failed call shows
            // no options at all.
            AvailableEvaluationOptions?.AddRange(options);

            // A saved solution of None leaves the current selection unchanged; any other stored
            // value preselects that option and, through the property subscription, enables the
            // button.
            if (!SolutionType.None.Equals(evaluationResponse?.Solution))
            {
                SelectedEvaluationTypeRadioButtonOption = evaluationResponse?.Solution;
            }
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in Load");
            await NavigateToGeneralError();
        }
    }

    private void Validate()
    {
        IsNextButtonEnabled = SelectedEvaluationTypeRadioButtonOption != SolutionType.None;
    }

    private async Task SaveAndNextPage()
    {
        IsSaving = true;

        // Errors are handled as in Load, except that a general failure shows an error toast and
        // keeps the user on this page.
        try
        {
            await DamageCaseServiceModel.CreateOrUpdateEvaluation(new()
            {
                Solution = SelectedEvaluationTypeRadioButtonOption
            });

            // Navigation happens only after the save call has finished without throwing.
            await NavigateToNext();
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in SaveAndNextPage");
            await PopupService.DisplayToast(new (TranslationService.Translate("DamageCaseErrorCreateSolutionMessage"), true, 5, null, null, ToastType.Error, 0));
        }

        // This line is reached after success and after both caught failure paths, so the saving
        // flag is always cleared.
        IsSaving = false;
    }
}
