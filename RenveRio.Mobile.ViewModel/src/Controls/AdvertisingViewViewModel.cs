/*
 * Supplies an advertising view for one screen position with its label text, information link and
 * ad unit id, and decides whether the ad may be shown. The constructor resolves the services,
 * builds two commands and then runs Setup, which fills all three values before it computes
 * visibility. ReloadLanguageCommand refreshes only the text and the link after a language change.
 * CheckForAdvertisingCommand re-evaluates visibility against the current user setting and the
 * remote feature flag.
 */
using System.Reactive;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class AdvertisingViewViewModel : BaseViewModel
{
	private readonly ITranslationService _translationService;
	private readonly IAdvertisingService _advertisingService;
	private readonly ISettingsService _settingsService;
	private readonly IRemoteConfig _remoteConfig;

	[Reactive]
	private ReactiveCommand<Unit, Unit> _reloadLanguageCommand;

	[Reactive]
	private ReactiveCommand<Unit, Unit> _checkForAdvertisingCommand;

	[Reactive]
	private string _advertisingText;
	
	[Reactive]
	private string _advertisingId;

	[Reactive]
	private string _advertisingInfoLink;

	[Reactive]
	private bool _isAdvertisingValid;

	/// <summary>
	/// Fixed per instance; it selects which ad unit id the advertising service returns.
	/// </summary>
	private readonly AdvertisingPosition _advertisingPosition;

	public AdvertisingViewViewModel(IServiceProvider serviceProvider, AdvertisingPosition advertisingPosition) : base(serviceProvider)
	{
		_translationService = serviceProvider.GetRequiredService<ITranslationService>();
		_advertisingService = serviceProvider.GetRequiredService<IAdvertisingService>();
		_settingsService = serviceProvider.GetRequiredService<ISettingsService>();
		_remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

		_advertisingPosition = advertisingPosition;

		ReloadLanguageCommand = CreateCommandFromTask(ReloadLanguages);
		CheckForAdvertisingCommand = CreateCommandFromTask(CheckAdvertising);
		
		Setup();
	}

	private void Setup()
	{
		AdvertisingText = _translationService.Translate("Advertising");
		AdvertisingInfoLink = _remoteConfig.GetUrl("AdvertisingInformationUrl","Setup");
		AdvertisingId = _advertisingService.GetAdUnitIdForPosition(_advertisingPosition);
		
		// Must run after AdvertisingId is assigned, because an empty id alone makes the ad
		// invalid.
		CheckAdvertising();
	}

	/// <summary>
	/// Leaves AdvertisingId and IsAdvertisingValid untouched, since neither depends on the
	/// language.
	/// </summary>
	private void ReloadLanguages()
	{
		AdvertisingText = _translationService.Translate("Advertising");
		AdvertisingInfoLink = _remoteConfig.GetUrl("AdvertisingInformationUrl","ReloadLanguages");
	}

	private void CheckAdvertising()
	{
		var advertisingEnabled = _settingsService.IsAdvertisingEnabled;
		var backendRules = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.ADMob);

		// All three must hold: for example, a valid id with ads enabled in settings but ADMob
		// switched off remotely still gives false.
		IsAdvertisingValid = !string.IsNullOrEmpty(AdvertisingId) && advertisingEnabled && backendRules;
	}
}
