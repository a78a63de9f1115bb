/*
 * Generic base page for dashboard tabs that copies the view model's login state and user-initials
 * data into bindable page properties and reacts to app-wide messenger messages. When internet
 * services start, it calls Reload on the UI dispatcher. On login or logout it first runs the view
 * model's LoadCommand, then calls Reload. Appearing and disappearing set the view model's
 * IsDashboardVisible flag, and subclasses override the empty Reload and ReloadLanguage.
 */
using System.Reactive.Disposables;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Pages.Dashboard;

public partial class BaseDashboardPage<TViewModel> : BaseTabBarPage<TViewModel>, IUserInitialsPage
where TViewModel : BaseDashboardViewModel
{
    /// <summary>
    /// These fields back generated bindable properties (IsLoggedIn, PostUserInitials and so on),
    /// which the OneWayBind calls below target.
    /// </summary>
    [AutoBindable]
    private readonly bool _isLoggedIn;
    [AutoBindable]
    private readonly string _postUserInitials;
    [AutoBindable]
    private readonly string _postUserInitialsSemanticDescription;
    [AutoBindable]
    private readonly ICommand _userInitialsTappedCommand;
    protected ILogger<BaseDashboardPage<TViewModel>> _logger;
    protected IMessenger _messengerService;

    public BaseDashboardPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<BaseDashboardPage<TViewModel>>>();
        _messengerService = serviceProvider.GetRequiredService<IMessenger>();

        // One-way bindings push view model values into the page properties; changes on the page
        // never flow back.
        this.OneWayBind(ViewModel, vm => vm.IsLoggedIn, v => v.IsLoggedIn);
        this.OneWayBind(ViewModel, vm => vm.UserInitials, v => v.PostUserInitials);
        this.OneWayBind(ViewModel, vm => vm.UserInitialsSemanticDescription, v => v.PostUserInitialsSemanticDescription);
        this.OneWayBind(ViewModel, vm => vm.UserInitialsTappedCommand, v => v.UserInitialsTappedCommand);

        // The check avoids registering this page twice for one message type, since the toolkit
        // messenger rejects duplicate registrations.
        if (!_messengerService.IsRegistered<StartInternetServicesMessage>(this))
        {
            _messengerService.Register<StartInternetServicesMessage>(this, (_, msg) => {
                // Messages can arrive on any thread, so Reload is marshalled onto the UI
                // dispatcher.
                Dispatcher.Dispatch(Reload);
            });
        }

        if (!_messengerService.IsRegistered<OnLoggedInMessage>(this))
        {
            // If we are using an authenticate model, then ensure that that we have
            // reloaded / (or load if this was the first page) and the current user is "loaded"
            // which is in the ViewModel
            _messengerService.Register<OnLoggedInMessage>(this, (_, msg) => {
                Dispatcher.Dispatch(() => {
                    // If ViewModel is null, nothing is loaded, but Reload below still runs.
                    var viewModel = ViewModel as BaseDashboardViewModel;
                    // Subscribing is what starts the reactive command; the subscription is
                    // disposed with SubscriptionDisposables. Reload does not wait for loading to
                    // finish.
                    viewModel?.LoadCommand.Execute()
                        .Subscribe()
                        .DisposeWith(SubscriptionDisposables);
                    Reload();
                });
            });
        }

        if (!_messengerService.IsRegistered<OnLoggedOutMessage>(this))
        {
            // Logout runs the same reload path as login, so the view model's user state is
            // refreshed either way.
            _messengerService.Register<OnLoggedOutMessage>(this, (_, msg) => {
                Dispatcher.Dispatch(() => {
                    var viewModel = ViewModel as BaseDashboardViewModel;
                    viewModel?.LoadCommand.Execute()
                        .Subscribe()
                        .DisposeWith(SubscriptionDisposables);
                    Reload();
                });
            });
        }
    }

    public virtual void ReloadLanguage()
    {
        // method intentionally left empty
    }

    public virtual void Reload()
    {
        // method intentionally left empty
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _logger.LogInformation(GetType().Name + " Appearing");
        // With no view model yet, the visibility flag is simply not set.
        if (ViewModel is not null)
        {
            ViewModel.IsDashboardVisible = true;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _logger.LogInformation(GetType().Name + " Disappearing");
        if (ViewModel is not null)
        {
            ViewModel.IsDashboardVisible = false;
        }
    }
}
