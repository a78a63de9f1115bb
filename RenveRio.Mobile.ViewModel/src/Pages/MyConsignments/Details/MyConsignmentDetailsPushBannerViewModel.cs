/*
 * Exposes one command that navigates to the push subscription settings route. The command and its
 * exception subscription are both added to SubscriptionDisposables, so they are disposed together
 * with it. Any error the navigation throws goes to HandleExceptionAsync.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public class MyConsignmentDetailsPushBannerViewModel : BaseViewModel
{
    [Reactive] private ReactiveCommand<Unit, Unit> _openPushViewCommand;

    public MyConsignmentDetailsPushBannerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        OpenPushViewCommand = ReactiveCommand.CreateFromTask(() => OpenPushViewCommandExecute())
            .DisposeWith(SubscriptionDisposables);

        // Observing ThrownExceptions means a failed navigation is handed to the base handler
        // rather than left unobserved by ReactiveUI.
        OpenPushViewCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
    }

    private async Task OpenPushViewCommandExecute()
    {
        await NavigateTo("settings-push-subscription");
    }

    public ReactiveCommand<Unit, Unit> OpenPushViewCommand
    {
        get => _openPushViewCommand;
        set => this.RaiseAndSetIfChanged(ref _openPushViewCommand, value);
    }
}
