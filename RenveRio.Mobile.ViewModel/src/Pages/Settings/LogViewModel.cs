/*
 * Settings page view model for turning logging on or off and opening feedback. Load first copies
 * the stored log flag into IsLogEnabled and builds the thank-you text from the remote config's
 * retained file count. After that, each change to IsLogEnabled runs ToggleLog, which saves the
 * flag, deletes log files when logging is turned off and shows a restart alert.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Utilities;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public class LogViewModel : BaseViewModel
{
    private ReactiveCommand<Unit, Unit>? _openFeedbackCommand;
    private string? _thankYouText;
    private bool _isLogEnabled;

    private readonly ISettingsService _settingsService;
    private readonly IDialogService _dialogService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogService _logService;

    public LogViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _remoteConfig = ServiceProvider.GetRequiredService<IRemoteConfig>();
        _logService = serviceProvider.GetRequiredService<ILogService>();

        OpenFeedbackCommand = CreateCommandFromTask(OpenFeedback);

        Load();
        
        // This subscription is made after Load, so setting the stored value at startup does not
        // save it again, clear the logs or show the alert.
        this.ObservableForProperty(x => x.IsLogEnabled)
            .Subscribe(async _ => await ToggleLog())
            .DisposeWith(SubscriptionDisposables);
    }

    public ReactiveCommand<Unit, Unit>? OpenFeedbackCommand
    {
        get => _openFeedbackCommand;
        set => this.RaiseAndSetIfChanged(ref _openFeedbackCommand, value);
    }

    public string? ThankYouText
    {
        get => _thankYouText;
        set => this.RaiseAndSetIfChanged(ref _thankYouText, value);
    }

    public bool IsLogEnabled
    {
        get => _isLogEnabled;
        set => this.RaiseAndSetIfChanged(ref _isLogEnabled, value);
    }

    private void Load()
    {
        // The translated "LogThankYou" text is used as a format string, with the retained file
        // count from the remote app config put into it.
        ThankYouText = string.Format(TranslationService.Translate("LogThankYou"), _remoteConfig.GetAppConfig().LogRetainedFileCountLimit);
        IsLogEnabled = _settingsService.IsLogEnabled;
    }

    private async Task ToggleLog()
    {
        // The new value is saved before any files are deleted, so the setting changes even if
        // cleaning fails.
        _settingsService.IsLogEnabled = IsLogEnabled;
        if (!IsLogEnabled)
        {
            _logService.CleanLogFiles();
        }

        // The alert is shown for both enabling and disabling, as the change is treated as needing
        // a restart.
        await _dialogService.DisplayAlert(TranslationService.Translate("LogRestartTitle"),
            TranslationService.Translate("LogRestartMessage"),
            TranslationService.Translate("Ok"));
    }
    
    private async Task OpenFeedback() 
    {
        // A new helper is created on each run of the command.
        var feedbackHelper = new FeedbackHelper(ServiceProvider);
        await feedbackHelper.OpenFeedbackAsync();
    }
}
