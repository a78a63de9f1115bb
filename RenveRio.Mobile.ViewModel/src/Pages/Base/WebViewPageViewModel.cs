/*
 * Builds optional HTTP headers for a web view. When the parameters ask for token auth, Load reads
 * the cached authorization-code access token and replaces AuthHeaders with a single Authorization
 * entry. Otherwise the empty list set at field creation stays. The constructor stores the
 * parameters and token cache before creating LoadCommand, which runs Load.
 */
using System.Collections;
using System.Reactive;
using FluentResults;
using RenveRio.Mobile.Business.Common;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Base;

public partial class WebViewPageViewModel : BaseViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    private async Task Load()
    {
        if (AuthType.Token.Equals(_parameters.AuthType))
        {
            var token = await _tokenCache.GetAccessToken(TokenAuthType.AuthorizationCode);

            // Assigns a new list instead of adding to the current one, so any earlier headers are
            // dropped. For example, scheme "Bearer" and value "abc" give "Bearer abc".
            AuthHeaders = new List<DictionaryEntry>
            {
                new DictionaryEntry("Authorization", token?.Scheme + " " + token?.Value)
            };
        }
    }

    [Reactive]
    private ICollection _authHeaders = new List<DictionaryEntry>();

    private readonly ITokenCache _tokenCache;
    private readonly WebViewPageParameters _parameters;

    public WebViewPageViewModel(IServiceProvider serviceProvider, WebViewPageParameters parameters) : base(serviceProvider)
    {
        _tokenCache = serviceProvider.GetRequiredService<ITokenCache>();
        _parameters = parameters;

        LoadCommand = CreateCommandFromTask(Load);
    }
}
