/*
 * Loads hub alerts for the given service types and shows those the user has not hidden. Load
 * fetches the alerts and caches them, and SetupAlerts rebuilds the visible list and its flags from
 * that cache. Closing an alert records its id with a timestamp in settings and rebuilds from the
 * cache without a new fetch. Each rebuild sends one view event per visible alert to the tracker.
 */
using System.Reactive;
using System.Reactive.Disposables;
using DynamicData;
using DynamicData.Binding;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class AlertViewModel : BaseViewModel
{
	private readonly IHubServiceModel _hubServiceModel;
	private readonly ISettingsService _settingsService;
	private readonly IUrlDetector _urlDetector;
	private readonly ITracker _tracker;

	private readonly ServiceType[] _services;
	/// <summary>
	/// Kept so that CloseAlert can rebuild the list; it stays null until the first successful Load.
	/// </summary>
	private IEnumerable<Business.Services.Hub.Dto.Alert.Alert>? _allAlerts;
	private readonly AppConfig _appConfig;

	[Reactive]
	private ObservableCollectionExtended<AlertItem> _currentAlerts = new();

	[Reactive]
	private bool _hasAlerts;

	[Reactive]
	private bool _isFlowDeactivated;

	[Reactive]
	private ReactiveCommand<Unit, Unit> _loadCommand;

	[Reactive]
	private ReactiveCommand<Guid, Unit> _closeAlertCommand;

	[Reactive]
	private ReactiveCommand<string, Unit> _openUrlCommand;
	
	public AlertViewModel(IServiceProvider serviceProvider, params ServiceType[] services) : base(serviceProvider)
	{
		_hubServiceModel = serviceProvider.GetRequiredService<IHubServiceModel>();
		_settingsService = serviceProvider.GetRequiredService<ISettingsService>();
		_urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
		_tracker = serviceProvider.GetRequiredService<ITracker>();

		_services = services;

		var remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
		_appConfig = remoteConfig.GetAppConfig();
		
		LoadCommand = CreateCommandFromTask(Load);
		OpenUrlCommand = CreateCommandFromTask<string>(OpenUrl);

		CloseAlertCommand = ReactiveCommand.Create<Guid>(CloseAlert)
			.DisposeWith(SubscriptionDisposables)
			.DisposeWith(SubscriptionDisposables);

		// Exceptions from closing go to the shared handler instead of ending the command.
		CloseAlertCommand.ThrownExceptions
			.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);
	}

	private async Task Load()
	{
		// Any failure while fetching or building leaves the previously shown alerts and flags as
		// they were.
		try
		{
			_allAlerts = await _hubServiceModel.GetAlerts(_services);
			SetupAlerts(_allAlerts);
		}
		catch (Exception)
		{
			// ignored
		}
	}

	private void SetupAlerts(IEnumerable<Business.Services.Hub.Dto.Alert.Alert> allAlerts)
	{
		// Cleared first so that a rebuild after a close never shows duplicates.
		CurrentAlerts.Clear();

		CurrentAlerts.AddRange(allAlerts
			.Where(IsAlertNotExcludedByUser)
			.Select(alert => new AlertItem(alert)));

		HasAlerts = CurrentAlerts.Any();
		// A single visible alert that deactivates the flow is enough to set this flag for the
		// whole view.
		IsFlowDeactivated = CurrentAlerts.Any(a => a.IsFlowDeactivated);

		TrackViews(CurrentAlerts);
	}

	private bool IsAlertNotExcludedByUser(Business.Services.Hub.Dto.Alert.Alert alert)
	{
		if (alert.AlertType == AlertType.INFORMATION)
		{
			// Settings may hold no history; an empty list is used then.
			var storedInfoAlertsWithDate = _settingsService.AlertHistoryWithDate?.ToList() ?? new List<StoredAlert>();
			var storedInfoAlert = storedInfoAlertsWithDate.FirstOrDefault(a => a.AlertId == alert.AlertId);
			
			// validation for 'show information again' from remote config
			if(alert.AlertType == AlertType.INFORMATION && _appConfig.AlertInformationShowAgainEnabled)
			{
				// A null stored entry makes this comparison false; for example, with a 7 day
				// setting, an alert closed 10 days ago passes and is shown again.
				if (storedInfoAlert?.TimeStamp <= DateTimeOffsetProvider.UtcNow.AddDays(-_appConfig.AlertInformationShowAgainInDays))
				{
					// Dropping the stored entry also makes later rebuilds treat the alert as never
					// closed.
					_settingsService.AlertHistoryWithDate = storedInfoAlertsWithDate.Where(a => a.AlertId != alert.AlertId).ToList();
					
					return true;
				}
			}
		}
		
		// validation for 'closed' alerts
		var closedAlerts = _settingsService.AlertHistoryWithDate?.Select(closedAlert => closedAlert.AlertId) 
			?? Array.Empty<Guid>();
		
		// Once an alert's interruption has started it is shown even if it was closed; before that,
		// a closed id hides it.
		var isAlertNotClosed = alert.InterruptionStartDate.ToUniversalTime() <= DateTimeProvider.UtcNow 
			|| !closedAlerts.Contains(alert.AlertId);
			
		return isAlertNotClosed;
	}

	private void CloseAlert(Guid id)
	{
		_tracker.TrackLinkButtonClick(
			"close",
			"alert-close",
			"alert",
			new Dictionary<string, object>
			{
				{ "AlertId", id}
			});
		
		var alerts = _settingsService.AlertHistoryWithDate?.ToList() ?? new List<StoredAlert>();
		// Appends without checking for an existing entry, so the same id can be stored twice.
		alerts.Add(new StoredAlert(id, DateTimeOffsetProvider.UtcNow));
		_settingsService.AlertHistoryWithDate = alerts;
		
		// Rebuilds from the cached alerts so the closed one disappears at once.
		SetupAlerts(_allAlerts ?? Array.Empty<Business.Services.Hub.Dto.Alert.Alert>());
	}

	private async Task OpenUrl(string url)
	{
		_tracker.TrackLinkButtonClick(
			"continue",
			"alert-action-open-url",
			"alert",
			new Dictionary<string, object>
			{
				{ "AlertActionUrl", url}
			});
		
		await _urlDetector.UseCode(url);
	}

	private void TrackViews(IEnumerable<AlertItem> alerts)
	{
		alerts
			.ForEach(alert =>
				_tracker.TrackView("alert", new Dictionary<string, object>
				{
					{ "AlertId", alert.Id}, 
					{ "HasPriority", alert.HasPriority}, 
					{ "IsFlowDeactivated", alert.IsFlowDeactivated}, 
					{ "CanClose", alert.CanClose},
					{ "PrimaryActionCommandParameter", alert.PrimaryActionCommandParameter ?? string.Empty},
				}));
	}
}
