/*
 * Drives an animated scanner screen. It loads scan targets into Targets, fetches the actions for a
 * chosen target, and runs an action by showing a confirmation, opening an in-app web view, or
 * handing the URL to the platform. The constructor creates every command; the target, action,
 * prompt and URL commands send their thrown exceptions to HandleExceptionAsync. Prompt leads to
 * OpenUrl when confirmed, and OpenUrl leads to NavigateToWebView for web-view actions and for
 * actions whose URL needs authentication. The info, torch, barcode-scanner and close buttons each
 * record an analytics event, and most service failures are logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Web;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Networking;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using Microsoft.Maui.Devices;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using Action = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Action;

namespace RenveRio.Mobile.ViewModel.Pages.Scanner
{
	public partial class AnimatedScannerViewModel : BaseViewModel
	{
		#region Commands

		/// <summary>
		/// Set only by Load, and always to a non-null list, which is empty when loading fails.
		/// </summary>
		[Reactive] private IList<Target> _targets;
		/// <summary>
		/// Tracks whether the torch is on; ToggleTorch flips it only after the flashlight call
		/// succeeds, so a failed call leaves it unchanged.
		/// </summary>
		[Reactive] private bool _flashLightIsOn;
		[Reactive] private bool _torchButtonIsVisible;

		[Reactive] private ReactiveCommand<Guid, IList<Action>> _getActionsCommand;
		[Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
		[Reactive] private ReactiveCommand<Unit, Unit> _infoButtonCommand;
		[Reactive] private ReactiveCommand<Target, Unit> _trackTargetCommand;
		[Reactive] private ReactiveCommand<Action, Unit> _trackActionCommand;
		[Reactive] private ReactiveCommand<Action, Unit> _promptCommand;
		[Reactive] private ReactiveCommand<Action, Unit> _openUrlCommand;
		[Reactive] private ReactiveCommand<Unit, Unit> _torchCommand;
		[Reactive] private ReactiveCommand<Unit, Unit> _barcodeScannerButtonCommand;

		#endregion

		private readonly IExtendedTracker _extendedTracker;
		private readonly ILogger<AnimatedScannerViewModel> _logger;
		private readonly IPlatformFeatures _platformFeatures;
		private readonly IDialogService _dialogService;
		private readonly IScannerTargetDataServiceModel _scannerTargetDataServiceModel;
		private readonly ITracker _tracker;

		/// <summary>
		/// GetRequiredService throws if any of these services is not registered, so construction
		/// fails rather than leaving a null dependency.
		/// </summary>
		public AnimatedScannerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
		{
			NavigationButtonGlyph = "G";

            _extendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();
			_logger = serviceProvider.GetRequiredService<ILogger<AnimatedScannerViewModel>>();
			_platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
			_dialogService = serviceProvider.GetRequiredService<IDialogService>();
			_scannerTargetDataServiceModel = serviceProvider.GetRequiredService<IScannerTargetDataServiceModel>();
			_tracker = serviceProvider.GetRequiredService<ITracker>();

			LoadCommand = CreateCommandFromTask(Load);

			InfoButtonCommand = CreateCommandFromTask(OpenInfo);

			TorchCommand = CreateCommandFromTask(ToggleTorch);
			// The torch button is shown only on iOS; the command itself does not check the
			// platform.
			TorchButtonIsVisible = DeviceInfo.Platform == DevicePlatform.iOS;

			BarcodeScannerButtonCommand = CreateCommandFromTask(OpenBarcodeScanner);

            // The ThrownExceptions subscription makes a command error go to HandleExceptionAsync
            // instead of ReactiveUI's default exception handler.
            TrackTargetCommand = ReactiveCommand.Create<Target>(target => TrackTarget(target)).DisposeWith(SubscriptionDisposables);
            TrackTargetCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            TrackActionCommand = ReactiveCommand.Create<Action>(action => TrackAction(action)).DisposeWith(SubscriptionDisposables);
            TrackActionCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            PromptCommand = ReactiveCommand.CreateFromTask<Action>(async (action) => await Prompt(action)).DisposeWith(SubscriptionDisposables);
            PromptCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            OpenUrlCommand = ReactiveCommand.CreateFromTask<Action>(async (action) => await OpenUrl(action)).DisposeWith(SubscriptionDisposables);
            OpenUrlCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

			// GetActions handles its own errors and returns an empty list, so this command
			// normally emits a list instead of an error.
			GetActionsCommand = ReactiveCommand.CreateFromTask<Guid, IList<Action>?>(async (guid) =>
			{
				var actions = await GetActions(guid);
				return actions;
			}).DisposeWith(SubscriptionDisposables);

			GetActionsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        }

		/// <summary>
		/// Starts from an empty sequence, so the finally block can assign Targets even when
		/// GetTargets throws or returns null Targets. For example, if the service throws, the error
		/// is logged and Targets becomes an empty list.
		/// </summary>
		private async Task Load()
		{
			var targets = Enumerable.Empty<Target>();

			try
			{
				var targetList = await _scannerTargetDataServiceModel.GetTargets();
				if (targetList.Targets != null) targets = targetList.Targets;
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Error while trying to GetTargets");
			}
			finally
			{
                Targets = targets.ToList();
			}
		}

		/// <summary>
		/// Records the click before opening the info modal, so the event is recorded even if
		/// navigation fails.
		/// </summary>
		private async Task OpenInfo()
		{
            Tracker.TrackEvent("button_click", "info", "scanner-info", TranslationService.Translate("TitleScannerInfo"), "scanner-images");
            await _navigationService.OpenModal(new NavigationModalMessage("info-page-scanner"));
		}
   
        
		/// <summary>
		/// Shows the action title with OK and Cancel buttons. OK runs the action through OpenUrl,
		/// and Cancel closes this modal on the dispatcher. Polly's IsolatedCircuitException is
		/// dropped without logging. Any other error from the try block is tracked and logged but
		/// not rethrown.
		/// </summary>
		private async Task Prompt(Action action)
		{
			try
			{
				var answer = await _dialogService.DisplayAlert(action.Title ?? String.Empty, String.Empty, TranslationService.Translate("Ok"), TranslationService.Translate("Cancel"));

				if (answer)
				{
					await OpenUrl(action);
				}
				else
				{
					await Dispatcher.DispatchAsync(async () => await CloseModal(true));
				}
			}
			catch(IsolatedCircuitException)
            {
				//no action
            }
			catch (Exception e)
			{
                _extendedTracker.TrackException(e);
                _logger.LogError(e, "Error in Prompt {0}", e);
			}
		}

		/// <summary>
		/// Phone, Website and Prompt actions that need authentication go to the web view. Without
		/// authentication, the URL goes to the platform and the modal closes. A Webview action
		/// always goes to NavigateToWebView, which does its own authentication check.
		/// </summary>
		private async Task OpenUrl(Action action)
		{
			try
			{
				// A null or whitespace Url does nothing. ActionType values other than Webview,
				// Phone, Website and a confirmed Prompt, and a null ActionType, also do nothing.
				if (!string.IsNullOrWhiteSpace(action.Url))
				{
					switch (action.ActionType)
					{
						case ActionType.Webview:
							await NavigateToWebView(action);
							break;

						case ActionType.Phone:
						case ActionType.Website:
						case ActionType.PROMPT:
							if (action.UrlNeedsAuth)
							{
								await NavigateToWebView(action);
							}
							else
							{
								// Both calls run on the dispatcher, and the modal closes only
								// after OpenURL returns. If OpenURL throws, the modal stays open
								// and the error is logged.
								await Dispatcher.DispatchAsync(async () =>
								{
									await _platformFeatures.OpenURL(action.Url, true);
									await CloseModal(true);
								});
							}
							break;
					}
				}
			}
			catch (IsolatedCircuitException)
			{
				//no action
			}
			catch (Exception e)
			{
                _extendedTracker.TrackException(e);
                _logger.LogError(e, "Error in OpenUrl {0}", e);
			}
		}
		
		/// <summary>
		/// Checks the URL again on its own, so an empty URL does nothing even if this method gets
		/// another caller.
		/// </summary>
		private async Task NavigateToWebView(Action action)
		{
			if (!string.IsNullOrWhiteSpace(action.Url))
			{
				if (action.UrlNeedsAuth)
				{
					await Dispatcher.DispatchAsync(async () =>
					{
						var language = CurrentAppContext.TwoLetterISOLanguageName;
						// Encoding lets the whole target URL travel as the single targetURL query
						// value. For example, "a?b=c" becomes "a%3fb%3dc".
						var url = HttpUtility.UrlEncode(action.Url);
						// The web sign-in follows the base-address setting (RENVERIO_BACKEND_URL) like the API clients.
						var authHost = new Uri(Environment.GetEnvironmentVariable("RENVERIO_BACKEND_URL") is { Length: > 0 } backend ? backend : "https://auth.example");
						var deepLink = $"{authHost.GetLeftPart(UriPartial.Authority)}/idp/?login&targetURL={url}&lang={language}&service=&renverio=true&inMobileApp=true&inIframe=false";
						await NavigateTo("webview",
							new WebViewPageParameters
							{
								Title = action.Title ?? string.Empty,
								Url = deepLink,
								AuthType = AuthType.PostLoginMES,
                                AuthHost = authHost.Host,
                            }, true, true, true, false, null);
					});
				}
				else
				{
					await Dispatcher.DispatchAsync(async () =>
					{
						await NavigateTo("webview", new WebViewPageParameters
						{
							Title = action.Title ?? string.Empty,
							Url = action.Url
						});
					});
				}
			}
		}

		/// <summary>
		/// Chooses on or off from the current flag. Any exception is tracked and logged, and in
		/// that case both the flag change and the analytics event are skipped.
		/// </summary>
		private async Task ToggleTorch()
		{
			try
			{
				if (!FlashLightIsOn)
				{
					await Flashlight.TurnOnAsync();
				}
				else
				{
					await Flashlight.TurnOffAsync();
				}

				FlashLightIsOn = !FlashLightIsOn;
				// The label is translated from the new state, so turning the torch on reports the
				// "LichtAn" text with torch "on".
				_tracker.TrackIconButtonClick("scanner-torch", TranslationService.Translate(FlashLightIsOn ? "LichtAn" : "LichtAus"), "scanner-images",
					new Dictionary<string, object>
					{
						{ "torch", FlashLightIsOn ? "on" : "off"}
					});
			}
			catch (Exception e)
			{
                _extendedTracker.TrackException(e);
                _logger.LogError(e, "Error in ToggleTorch {0}", e);
			}
		}

		/// <summary>
		/// Closes this modal first, so the barcode scanner opens in its place. IScannerService is
		/// resolved at call time instead of in the constructor.
		/// </summary>
		private async Task OpenBarcodeScanner()
		{
			await CloseModal();
            Tracker.TrackEvent("button_click", "floating", "open-code-scanner", TranslationService.Translate("AnimatedScannerPageBarcodeScanner"), "scanner-images");
			// The barcode scanner recognises every symbology and offers every detector.
			var scanTargets = ScanningTargets.All;
            await ServiceProvider.GetRequiredService<IScannerService>().OpenScanner(scanTargets);
        }

		/// <summary>
		/// Never returns null: a null Actions list or any exception gives a new empty list, and
		/// exceptions are logged with the target id.
		/// </summary>
		private async Task<IList<Action>> GetActions(Guid targetId)
		{
			try
			{
				var actionList = await _scannerTargetDataServiceModel.GetActions(targetId);
				if (actionList.Actions != null) return actionList.Actions;

				return Enumerable.Empty<Action>().ToList();
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Error while trying to GetActions with targetId: {0}", targetId);

				return Enumerable.Empty<Action>().ToList();
			}
		}

		/// <summary>
		/// A missing target name is sent as "n/a".
		/// </summary>
		private void TrackTarget(Target target)
        {
            Dictionary<string, object> dictionary = new() { { "target_name", target.Name ?? "n/a" } };
            _extendedTracker.TrackEvent("ar_scanner_target", dictionary);
        }

        /// <summary>
        /// ActionType is sent as its enum name. A missing type, title or URL is sent as "n/a", so
        /// every event has all three keys.
        /// </summary>
        void TrackAction(Action action)
        {
            Dictionary<string, object> dictionary = new()
            {
                { "action_type", action.ActionType.HasValue ? action.ActionType.ToString() : "n/a" },
                { "action_title", action.Title ?? "n/a" },
                { "action_url", action.Url ?? "n/a" }
            };

            _extendedTracker.TrackEvent("ar_scanner_action", dictionary);
        }

        /// <summary>
        /// Records the close click, then closes the modal with animation.
        /// </summary>
        protected override async Task NavigationButtonClicked()
		{
            Tracker.TrackEvent("button_click", "close", "close", TranslationService.Translate("Close"), "scanner-images");
            await CloseModal(animated: true);
		}
	}
}
