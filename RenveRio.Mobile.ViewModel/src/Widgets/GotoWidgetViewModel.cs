/*
 * Drives a link tile. Load fills the title, button caption and target URL. NavigateToDetailCommand
 * records a selection event, then opens that URL in a web view page, or the feedback flow when no
 * URL is set.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets;

public partial class GotoWidgetViewModel : BaseWidgetViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _navigateToDetailCommand;
    [Reactive]
    private string? _title;
    [Reactive]
    private string? _buttonTitle;
    [Reactive]
    private string? _goToUrl;

    private readonly ILogger<ActivityWidgetViewModel> _logger;
    private readonly IFeedbackHelper _feedbackHelper;

    public GotoWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<ActivityWidgetViewModel>>();
        _feedbackHelper = serviceProvider.GetRequiredService<IFeedbackHelper>();

        // Built with ReactiveCommand.CreateFromTask rather than the base CreateCommandFromTask, so
        // failures are routed by hand: exceptions surfaced on ThrownExceptions go to
        // HandleExceptionAsync.
        NavigateToDetailCommand = ReactiveCommand.CreateFromTask(async () => { await NavigateToDetail(); });
        NavigateToDetailCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));
    }

    public override async Task Load()
    {
        _logger.LogInformation(nameof(LocationWidgetViewModel) + ".Load()");
        Title = TranslationService.Translate("WidgetGoToTitle");
        ButtonTitle = TranslationService.Translate("Open");
        // NavigateToDetail checks this value with IsNullOrWhiteSpace, so an empty or whitespace
        // result here leads to feedback instead of a web view.
        GoToUrl = cbc.GetUrl("WidgetGoToUrl", nameof(Load));
        await Task.CompletedTask;
    }

    private async Task NavigateToDetail()
    {
        // Tracking runs before the URL check, so every tap is recorded. A missing URL is sent as
        // "n/a", and the label is the lowercased translated title.
        Tracker.TrackSelectMenu("link", "tile_goto", TranslationService.Translate("WidgetGoToTitle").ToLowerInvariant(), "dashboard-overview", new Dictionary<string, object?> { { "url", GoToUrl ?? "n/a" } });
        if (string.IsNullOrWhiteSpace(GoToUrl))
        {
            await _feedbackHelper.OpenFeedbackAsync(false);
        }
        else
        {
            // GoToUrl is known to be non-blank here; a null Title is passed as an empty string.
            await NavigateTo("webview", new WebViewPageParameters { Title = Title ?? string.Empty, Url = GoToUrl });
        }
    }
}
