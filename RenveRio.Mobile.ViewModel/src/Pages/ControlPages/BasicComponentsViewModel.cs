/*
 * Backs a page of basic controls with a single command, which shows an alert titled "Command" with
 * the text "Clicked" and a "Cancel" button through the base class's DialogService.
 */
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public partial class BasicComponentsViewModel : BaseViewModel
{
    #region - - - - - - Properties - - - - - -

    [Post.Mobile.CommunityToolkit.Attributes.Reactive]
    private ReactiveCommand<Unit, Unit> _testCommand;

    #endregion - - - - - - Properties - - - - - -

    #region - - - - - - Constructors - - - - - -

    public BasicComponentsViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // Like the commands on the other pages, this one is disposed together with
        // SubscriptionDisposables.
        TestCommand = ReactiveCommand.CreateFromTask(Test).DisposeWith(SubscriptionDisposables);
    }

    #endregion - - - - - - Constructors - - - - - -

    #region - - - - - - Methods - - - - - -

    public async Task Test()
    {
        await DialogService.DisplayAlert("Command", "Clicked", "Cancel");
    }

    #endregion - - - - - - Methods - - - - - -
}
