/*
 * Base for dashboard view models that tracks whether a user is signed in, shows that user's
 * initials and lets derived classes open the scanner. The constructor wires two commands.
 * LoadCommand runs Load, which asks the app-state service whether someone is signed in. If so,
 * Load fetches the profile from the user service and fills the initials and their translated
 * accessibility text; otherwise it clears them. UserInitialsTappedCommand opens the "account-card"
 * modal.
 */
using System.Reactive;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive.Linq;
using Page = Microsoft.Maui.Controls.Page;

namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public abstract partial class BaseDashboardViewModel : BaseViewModel
{
    [Reactive] private bool _isDashboardVisible = false;

    [Reactive] private bool _isLoggedIn;

    [Reactive] private string? _userInitials;

    [Reactive] private string? _userInitialsSemanticDescription;

    [Reactive] private ReactiveCommand<Unit, Unit>? _userInitialsTappedCommand;

    [Reactive] private ReactiveCommand<Unit, Unit>? _loadCommand;

    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Null until Load finds a signed-in user; the signed-out branch of Load leaves any earlier
    /// profile in place, so derived classes should check IsLoggedIn too.
    /// </summary>
    protected PostUserProfile? _currentPostUserProfile;

    protected BaseDashboardViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        _serviceProvider = serviceProvider;

        UserInitialsTappedCommand = CreateCommandFromTask(UserInitialsTapped);
        LoadCommand = CreateCommandFromTask(Load);
    }


    protected virtual async Task Load()
    {
        var appState = ServiceProvider.GetRequiredService<IAppStateService>();
        var klpUserService = ServiceProvider.GetRequiredService<IKlpUserService>();
        if (await appState.IsUserSignedIn())
        {
            _currentPostUserProfile = await klpUserService.CurrentUserInfo();
            IsLoggedIn = true;
            // The null-conditional leaves UserInitials null when no profile comes back, while
            // IsLoggedIn is still set to true.
            UserInitials = _currentPostUserProfile?.UserInitials;
            UserInitialsSemanticDescription = TranslationService.Translate("Page_Title_MyAccountSettings");
        }
        else
        {
            IsLoggedIn = false;
            UserInitials = null;
            UserInitialsSemanticDescription = null;
        }
    }

    public virtual void ReloadLanguage()
    {
    }

    protected async Task OpenScanner(ScanningTargets targets)
    {
        var scannerService = _serviceProvider.GetRequiredService<IScannerService>();
        await scannerService.OpenScanner(targets, true);
    }

    private async Task UserInitialsTapped()
    {
        await OpenModal("account-card", null, false, true, false, true, false, null);
    }
}
