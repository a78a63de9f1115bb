/*
 * Dashboard tile view model that links to the log page. Load fills the tile title and button text
 * from translations. The navigate command sends a menu-selection tracking event and then opens the
 * "log" route. Any exception from that command goes to HandleExceptionAsync.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets;

public class LogWidgetViewModel : BaseWidgetViewModel
{
    private ReactiveCommand<Unit, Unit>? _navigateToLogCommand;
    private string? _title;
    private string? _buttonTitle;
    
    private readonly ILogger<LogWidgetViewModel> _logger;

    public LogWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<LogWidgetViewModel>>();

        // The command is built with ReactiveCommand directly, so its errors are handled by the
        // ThrownExceptions subscription below.
        NavigateToLogCommand = ReactiveCommand.CreateFromTask(async () =>
        {
            await NavigateToLog();
        });
        
        // Without this subscription, ReactiveUI would send command failures to its default
        // exception handler.
        NavigateToLogCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));
    }

    public ReactiveCommand<Unit, Unit>? NavigateToLogCommand
    {
        get => _navigateToLogCommand;
        set => this.RaiseAndSetIfChanged(ref _navigateToLogCommand, value);
    }

    public string? Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    public string? ButtonTitle
    {
        get => _buttonTitle;
        set => this.RaiseAndSetIfChanged(ref _buttonTitle, value);
    }

    public override async Task Load()
    {
        _logger.LogInformation("LogWidgetViewModel.Load()");
        
        Title = TranslationService.Translate("WidgetLogTitle");
        ButtonTitle = TranslationService.Translate("WidgetLogOpen");
        
        // Load does no asynchronous work; awaiting a completed task only keeps the async override.
        await Task.CompletedTask;
    }
    
    private async Task NavigateToLog()
    {
        // The tracking label comes from the same key as Title, lowercased with invariant rules, so
        // it follows the current UI language.
        Tracker
            .TrackSelectMenu(
                "link",
                "tile_goto",
                TranslationService.Translate("WidgetLogTitle").ToLowerInvariant(),
                "dashboard-overview");

        await NavigateTo("log");
    }
}
