using System.Collections.ObjectModel;
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public partial class DeveloperLoginViewModel : BaseViewModel
{
    /// <summary>
    /// Kept for the login flow; the constructor only resolves it and creates no commands.
    /// </summary>
    private readonly IRemoteConfig _remoteConfig;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="DeveloperLoginViewModel" /> class.
    /// </summary>
    /// <param name="serviceProvider">The service provider.</param>
    public DeveloperLoginViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    }
    
    /// <summary>
    /// The login command.
    /// </summary>
    [Reactive]
    private ReactiveCommand<string, Unit>? _loginCommand;

    /// <summary>
    /// The load command.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit>? _loadCommand;
    
    /// <summary>
    /// The command properties stay null until assigned from outside this class, so bindings must
    /// tolerate null.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit>? _initCommand;
    
    /// <summary>
    /// Not initialised in the constructor, so this stays null until set.
    /// </summary>
    [Reactive]
    private string _refreshToken;

    [Reactive]
    private ObservableCollection<string> _developerLoginRefreshTokens;

    [Reactive]
    private bool _isLoggedIn;
}
