/*
 * Abstract base for the onboarding banners on the consignment list: it holds bindable texts, a
 * visibility flag and three commands, and subclasses supply the texts and what the two buttons do.
 * The constructor builds all three commands at once, so they exist before a derived constructor
 * sets the texts. Each command and each error subscription is added to SubscriptionDisposables,
 * tying them to the view model's subscription lifetime. Errors from any command go to
 * HandleExceptionAsync and do not reach the caller of the command.
 */
using ReactiveUI;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;

public abstract partial class BaseMyConsignmentOnboardingViewModel : BaseViewModel
{
    /// <summary>
    /// Each [Reactive] field backs the public property of the same name used in the constructor,
    /// such as Title or IsOnBoardingVisible.
    /// </summary>
    [Reactive]
    private string _title;

    [Reactive]
    private string _subtitle;

    [Reactive]
    private string _primaryActionButtonText;

    [Reactive]
    private string _secondaryActionButtonText;

    [Reactive]
    private bool _isOnBoardingVisible;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _dismissCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _primaryButtonCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _secondaryButtonCommand;

    /// <summary>
    /// Runs each time PrimaryButtonCommand executes, and the command waits for the returned task;
    /// an exception it throws reaches ThrownExceptions.
    /// </summary>
    protected abstract Task PrimaryButtonClicked();

    protected abstract Task SecondaryButtonClicked();
    
    protected BaseMyConsignmentOnboardingViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The banner starts shown and stays shown until DismissCommand runs.
        IsOnBoardingVisible = true;

        // Create and initialize primary ReactiveCommand
        PrimaryButtonCommand = ReactiveCommand.CreateFromTask(PrimaryButtonClicked)
            .DisposeWith(SubscriptionDisposables);

        // Subscribe for exception handling to primary ReactiveCommand
        PrimaryButtonCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // Create and initialize secondary ReactiveCommand
        SecondaryButtonCommand = ReactiveCommand.CreateFromTask(SecondaryButtonClicked)
            .DisposeWith(SubscriptionDisposables);

        // Subscribe for exception handling to secondary ReactiveCommand
        SecondaryButtonCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // Dismissing only flips a flag, so a synchronous command is enough here.
        DismissCommand = ReactiveCommand.Create(DismissOnboarding)
            .DisposeWith(SubscriptionDisposables);

        // Subscribe for exception handling to dismiss ReactiveCommand
        DismissCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
    }

    private void DismissOnboarding()
    {
        // Hiding is one-way: nothing in this class sets the flag back to true.
        IsOnBoardingVisible = false;
    }
}
