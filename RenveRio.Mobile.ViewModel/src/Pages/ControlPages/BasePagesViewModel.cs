/*
 * Provides the commands behind a page that opens other control pages: two modals and three
 * app-update-info pages. The no-way modal takes a NoWayPageType, and the no-internet modal takes
 * no parameter. Each update-info page gets a MigrationResponse built in code: one step with a
 * login action, one step with many info rows and no actions, or three steps out of version order.
 * All five commands are created in the constructor and tied to SubscriptionDisposables. The
 * update-info pages get ReturnToDashboard as their callback, which broadcasts a RestartMessage
 * through the messenger resolved at construction.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration.Enum;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public partial class BasePagesViewModel : BaseViewModel
{
    #region - - - - - - Properties - - - - - -

    /// <summary>
    /// The constructor assigns each field through its matching property (NoWayPageCommand and so
    /// on), which the [Reactive] attribute pairs with the field in this partial class. This command
    /// takes a NoWayPageType parameter, which is handed on to the modal unchanged.
    /// </summary>
    [Reactive]
    private ReactiveCommand<NoWayPageType, Unit> _noWayPageCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _singleAppUpdateInfoCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _multipleAppUpdateInfoCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _longAppUpdateInfoCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _noConnectionPageCommand;
    /// <summary>
    /// Used only by ReturnToDashboard, to broadcast the restart request to whoever has registered
    /// for RestartMessage.
    /// </summary>
    private readonly IMessenger _messenger;

    #endregion - - - - - - Properties - - - - - -

    #region - - - - - - Constructors - - - - - -

    public BasePagesViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // GetRequiredService throws if no IMessenger is registered, so a missing registration
        // fails here at construction rather than later, when a user finishes an update-info page.
        _messenger = serviceProvider.GetRequiredService<IMessenger>();

        // The lambda forwards the command parameter to Test. DisposeWith adds each command to
        // SubscriptionDisposables, so disposing that group releases all five commands together.
        NoWayPageCommand = ReactiveCommand.CreateFromTask<NoWayPageType>(async pageType => await Test(pageType)).DisposeWith(SubscriptionDisposables);
        // The remaining commands take Unit, so each wraps its parameterless method directly.
        SingleAppUpdateInfoCommand = ReactiveCommand.CreateFromTask(OpenSingleAppUpdateInfo).DisposeWith(SubscriptionDisposables);
        MultipleAppUpdateInfoCommand = ReactiveCommand.CreateFromTask(OpenMultipleAppUpdateInfo).DisposeWith(SubscriptionDisposables);
        LongAppUpdateInfoCommand = ReactiveCommand.CreateFromTask(OpenLongAppUpdateInfo).DisposeWith(SubscriptionDisposables);
        NoConnectionPageCommand = ReactiveCommand.CreateFromTask(OpenNoConnectionPage).DisposeWith(SubscriptionDisposables);
    }

    #endregion - - - - - - Constructors - - - - - -

    #region - - - - - - Methods - - - - - -

    private async Task OpenNoConnectionPage()
    {
        // Opens the "no-internet-connection" route with a null parameter; compared with Test, only
        // the last flag differs (false here, true there).
        await OpenModal("no-internet-connection", null, false, true, true, false);
    }

    /// <summary>
    /// Builds a response with one step, version 1, holding a single RelogInMain action with both a
    /// primary and a secondary label and two info rows. It then opens it as a single page.
    /// </summary>
    private Task OpenSingleAppUpdateInfo()
    {
        var mockMigrationResponse = new MigrationResponse
        {
            MigrationSteps = [
                new MigrationStep
                {
                    MigrationVersion = 1,
                    Title = "Das ist neu in Version X.Y.Z",
                    Actions = [
                        new MigrationAction { ActionType = ActionType.RelogInMain, PrimaryActionDescription = "Login", SecondaryActionDescription = "App eingeschränkt nutzen", InfoText = "Um diese Neuerungen nutzen zu können, erneuern Sie bitte Ihr Login." }
                    ],
                    Infos = [
                        new MigrationInfo { Icon = "\uf0fb", Title = "Neue Technologie", Subtitle = "Erhöht die Stabilität und die Geschwindigkeit der gesamten App." },
                        new MigrationInfo { Icon = "\uf029", Title = "Scanner", Subtitle = "Verbessertes Scan-Erlebnis dank Trennung von Code- und Bildscanner." },
                    ]
                },
            ]
        };
        // The AppUpdateInfoMessage carries the response together with ReturnToDashboard as a
        // delegate; the callback is not run here, only handed to the page.
        return _navigationService.OpenSinglePage(new NavigationMessage("app-update-info", new AppUpdateInfoMessage(mockMigrationResponse, ReturnToDashboard)));
    }

    /// <summary>
    /// Holds one step with an empty Actions list and eleven info rows, with a long title and
    /// subtitles of varying length. Eight of the rows repeat the "Feature 3" entry, so the page has
    /// to handle a step without actions and a list longer than usual.
    /// </summary>
    private Task OpenLongAppUpdateInfo()
    {
        var mockMigrationResponse = new MigrationResponse
        {
            MigrationSteps = [
                new MigrationStep
                {
                    MigrationVersion = 1,
                    Title = "Das ist sehr sehr sehr sehr lange, sehr sehr sehr sehr sehr viel in Version X.Y.Z",
                    Actions = [],
                    Infos = [
                        new MigrationInfo { Icon = "\uf0e8", Title = "Feature 1", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. " },
                        new MigrationInfo { Icon = "\uf0c0", Title = "Feature 2", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0a1", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                    ]
                },
            ]
        };
        return _navigationService.OpenSinglePage(new NavigationMessage("app-update-info", new AppUpdateInfoMessage(mockMigrationResponse, ReturnToDashboard)));
    }

    /// <summary>
    /// Lists three steps in version order 2, 1, 3, so the page receives them unsorted. Only version
    /// 2 has actions: RefreshApp first, without a secondary label, then RelogInMain with both
    /// labels.
    /// </summary>
    private Task OpenMultipleAppUpdateInfo()
    {
        var mockMigrationResponse = new MigrationResponse
        {
            MigrationSteps = [
                new MigrationStep
                {
                    MigrationVersion = 2,
                    Title = "Info 2: Das ist neu in Version X.Y.Z",
                    Actions = [
                        new MigrationAction { ActionType = ActionType.RefreshApp, PrimaryActionDescription = "Test", InfoText = "Jetzt auf 'Test' klicken, damit Login erscheint" },
                        new MigrationAction { ActionType = ActionType.RelogInMain, PrimaryActionDescription = "Login", SecondaryActionDescription = "App eingeschränkt nutzen", InfoText = "Um diese Neuerungen nutzen zu können, erneuern Sie bitte Ihr Login" }
                    ],
                    Infos = [
                        new MigrationInfo { Icon = "\uf0e8", Title = "Feature 1", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0c0", Title = "Feature 2", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0fb", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." }
                ]
                },
                new MigrationStep
                {
                    MigrationVersion = 1,
                    Title = "Info 1: Das ist neu in Version X.Y.Z",
                    Actions = [],
                    Infos = [
                        new MigrationInfo { Icon = "\uf0e8", Title = "Feature 1", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. " },
                        new MigrationInfo { Icon = "\uf0c0", Title = "Feature 2", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0fb", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." }
                ]
                },
                new MigrationStep
                {
                    MigrationVersion = 3,
                    Title = "Info 3: Das ist neu in Version X.Y.Z",
                    Actions = [],
                    Infos = [
                        new MigrationInfo { Icon = "\uf0e8", Title = "Feature 1", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet. " },
                        new MigrationInfo { Icon = "\uf0c0", Title = "Feature 2", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." },
                        new MigrationInfo { Icon = "\uf0fb", Title = "Feature 3", Subtitle = "Lorem ipsum dolor sit amet Lorem ipsum dolor sit amet." }
                ]
                },
            ]
        };
        return _navigationService.OpenSinglePage(new NavigationMessage("app-update-info", new AppUpdateInfoMessage(mockMigrationResponse, ReturnToDashboard)));
    }

    /// <summary>
    /// Sends a RestartMessage and completes synchronously; what a restart does is left to the
    /// message's recipients.
    /// </summary>
    private Task ReturnToDashboard()
    {
        _messenger.Send<RestartMessage>();
        return Task.CompletedTask;
    }

    private async Task Test(NoWayPageType pageType)
    {
        // Passes the chosen page type as the modal parameter of the "no-way-page" route.
        await OpenModal("no-way-page", pageType, false, true, true, true);
    }

    #endregion - - - - - - Methods - - - - - -
}
