using System.Reactive;
using System.Reactive.Disposables;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Controls.Scan;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using BarcodeResult = RenveRio.Mobile.ViewModel.Controls.Scan.BarcodeResult;

namespace RenveRio.Mobile.ViewModel.Pages.Scanner;

public partial class CodeScannerPageViewModel : BaseViewModel
{
	/// <summary>
	/// The semaphore is static, so detections are serialized across every instance of this page,
	/// not just this one; a second callback waits until the first has finished, including any Close
	/// it triggers.
	/// </summary>
	private static readonly SemaphoreSlim OnDetectedSemaphoreSlim = new(1);

	private bool isScanning = true;

	[Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;

	private ILogger<CodeScannerPageViewModel> _logger;

	[Reactive] private string _message;

	[Reactive] private bool _messageVisible;

	[Reactive] private string _messageTitle;

	[Reactive] private ReactiveCommand<OnDetectedEventArg, Unit> _onDetectedCommand;

	[Reactive]
	private ReactiveCommand<Unit, Unit> _openImageScannerCommand;

	private HashSet<string> scannedCodes = [];

	[Reactive]
	private ObservableCollectionExtended<string> _scannedCodesDisplayList = new();

	[Reactive] private ScannerOptions _scannerOptions;

	[Reactive] private bool _openImageScannerButtonVisible;

	[Reactive] private ReactiveCommand<Unit, Unit> _infoCommand;

	[Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

	private HashSet<string> resultCodes = [];
	private IPlatformFeatures _platformFeatures;
	private ArAvailability? _arSupported;

	public CodeScannerPageViewModel(IServiceProvider serviceProvider, ScannerOptions scannerOptions) : base(
		serviceProvider)
	{
		_platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
		_logger = serviceProvider.GetRequiredService<ILogger<CodeScannerPageViewModel>>();
		_scannerOptions = scannerOptions;

		NavigationButtonGlyph = "G";

		CancelCommand = ReactiveCommand.CreateFromTask(Cancel).DisposeWith(SubscriptionDisposables);
		CancelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);

		OnDetectedCommand = ReactiveCommand.CreateFromTask<OnDetectedEventArg>(OnDetected)
			.DisposeWith(SubscriptionDisposables);
		OnDetectedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);

		LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
		LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);

		InfoCommand = ReactiveCommand.CreateFromTask(Info).DisposeWith(SubscriptionDisposables);
		InfoCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);

		OpenImageScannerCommand = ReactiveCommand.CreateFromTask(OpenImageScanner)
			.DisposeWith(SubscriptionDisposables);
		OpenImageScannerCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
			.DisposeWith(SubscriptionDisposables);
	}
	
	private async Task Load()
	{
		_arSupported = await _platformFeatures.CheckArSupport();
		// The button stays hidden until Load has run; an unknown availability (null) counts as not
		// unsupported and shows the button when the option is set.
		OpenImageScannerButtonVisible = _scannerOptions?.ShowScanImagesButton == true && _arSupported != ArAvailability.Unsupported;
	}

	private async Task Cancel()
	{
		// Tracks a close even when Cancel is reached from OpenImageScanner.
		Tracker.TrackEvent("button_click", "close", "cancel", TranslationService.Translate("Close"), "scanner-codes");
		await NavigateBack();

		// The delegate is told NotScanned after navigating back, also when codes were accepted
		// with Ok but never closed.
		if (_scannerOptions?.ScannerDelegate != null)
		{
			// Wir hatten gar nichts erkannt!!!
			_scannerOptions.ScannerDelegate.ScannerScanned(
				new ScannerResult
				{
					state = ScanState.NotScanned
				}
			);
		}
	}

	protected override async Task NavigationButtonClicked()
	{
		await Cancel();
	}

	private void DumpCodes(string title, IEnumerable<string> codes)
	{
		var dump = new System.Text.StringBuilder(title);
		foreach (var code in codes)
		{
			dump.Append($" {code}");
		}

		_logger.LogDebug(dump.ToString());
	}

	protected async Task OnDetected(OnDetectedEventArg arg)
	{
		try
		{
			// Vermeiden das zweimal OnDetects ausgeführet wird
			await OnDetectedSemaphoreSlim.WaitAsync();
			// Once Close has cleared isScanning, detections queued behind the semaphore are
			// dropped, so the delegate receives ScannerScanned at most once from Close.
			if (!isScanning)
			{
				return;
			}

			var codes = arg.BarcodeResults;

			var scanned = codes.Select(r => r.DisplayValue).ToList();
			var scanTypes = codes.Select(r => r.BarcodeFormat.ToString()).ToList();

			// Wenn kein Validierer da ist, dann einfach durchlassen
			if (_scannerOptions?.ValidatorFunction != null)
			{
				// Wenn wir nicht alle, neuen gefunden haben, dann auch nichts machen
				if (scannedCodes.IsSupersetOf(scanned))
				{
					// NICHT neugefunden. Ignorieren, sonst werden wir unheimlich schnell auf etwas reagieren, dass uns bereits vollkommen egal ist!
					return;
				}

				_logger.LogDebug("New Codes found");
				DumpCodes("Codes", scanned);

				// Wir wollen das jeweils NEUE Ergebnis nehmen, da wir beim alten bereits unnötig viele Prüfungen durchgeführt haben!
				scannedCodes.UnionWith(scanned);

				// Nun hat der Handler aber prinzipielle die Möglickeit entsprechend ja/nein auszuführen
				var result =
					_scannerOptions.ValidatorFunction(
						scannedCodes.ToArray());

				Tracker.TrackCustomEvent("scanner_scanned", new Dictionary<string, object>
				{
					{ "codes", string.Join(",", scanTypes) }
				});

				switch (result.Result)
				{
					// Yes - Einfacher Fall, eines der gefundenen Codes ist korrekt. Bearbeitung kann weitergehen!
					case EScannerValidationResult.Ok:
						// Übernehmen der Ergebnis-Codes
						resultCodes.UnionWith(scanned);
						// Nochmal liefern? Wohl eher nicht.
						break;
					// GoodEnough - Einer der Codes ist nichtgut, aber einer der Codes ist sehr aussagekräftig, daher wird der zurück geliefert sonst nichts!
					case EScannerValidationResult.GoodEnough:
						// Übernehmen der Ergebnis-Codes
						resultCodes.UnionWith(scanned);
						// Die Rückgabe kann aber hier sofort erfolgen, da wir die Codes ja in diesem Iteration bekommen haben!
						await Close();
						break;
					// None -> Noch eine Teil-Bearbeitung notwendig, z.B. ScanToWork2 soll 3 verschiedene Codes nehmen können (2xZielcode, 1xArtikel)
					case EScannerValidationResult.None:
						// none -> wir nehmen alle gefundenden Codes auf, eben für die nächsten Schritte
						break;
					// No = Bad, wir haben nun einen Code, der überhaupt nicht passt, daher sollte das Bearbeitungs-Set eigentlich sofort verworfen werden!
					case EScannerValidationResult.Bad:
						// Bad neither stores codes nor clears scannedCodes, so the same codes will
						// not be validated again.
						break;
				}

				// The display list shows only what the validator returned as GoodCodes; a null or
				// empty array clears it.
				ShowScannedCodes(result.GoodCodes?.Length > 0 ? result.GoodCodes : Array.Empty<string>());

				Message = result.MessageText;
				MessageTitle = result.MessageTitle;
				// The message box appears only when both title and text are non-blank; the text
				// and title properties are still set either way.
				MessageVisible = !string.IsNullOrWhiteSpace(result.MessageText) && !string.IsNullOrWhiteSpace(result.MessageTitle);
			}
			else
			{
				// Kein Validator -> einfach durchreichen!
				Tracker.TrackCustomEvent("scanner_scanned", new Dictionary<string, object>
				{
					{ "codes", string.Join(",", scanTypes) }
				});
				// Without a validator the first detection is accepted and returned at once.
				resultCodes.UnionWith(scanned);
				
				// Aber auch sofort zurück geben, da es keine weiteren Infos geben wird!
				await Close();
			}
		}
		finally
		{
			// Release runs on every path, including the early returns and a throwing validator or
			// delegate; otherwise all later detections would block forever.
			OnDetectedSemaphoreSlim.Release();
		}
	}

	private void ShowScannedCodes(string[] codes)
	{
		// Suspending notifications makes the clear and refill reach the view as one reset instead
		// of one event per item.
		using (_scannedCodesDisplayList.SuspendNotifications())
		{
			_scannedCodesDisplayList.Clear();
			_scannedCodesDisplayList.AddRange(codes);
		}
	}

	private async Task Close()
	{
		// Okay, nun auch ein paar Ressourcen freigeben?
		isScanning = false;

		_logger.LogDebug("ScannerPageViewModel.Close()");
		await NavigateBack();

		// Especially on iOS it seems that the CameraView can still be in Restart/Start and thus cannot be paused.
		// Introducing a bit of time for completion might be better than trying to manage state of CameraView here.
		if (DeviceInfo.Platform == DevicePlatform.iOS)
		{
			await Task.Delay(500);
		}

		if (_scannerOptions?.ScannerDelegate != null)
		{
			// Wir hatten etwas erkannt und geben das zurück!!
			var scannerResult = new ScannerResult
			{
				state = ScanState.Scanned,
				codes = resultCodes.ToArray(),
				targets = _scannerOptions.ScanningTargets
			};
			// The delegate is called after navigating back, so the scanner page is already gone
			// when it runs.
			_scannerOptions.ScannerDelegate.ScannerScanned(scannerResult);
		}
	}

	private async Task Info()
	{
		Tracker.TrackEvent("button_click", "info", "scanner-info", TranslationService.Translate("TitleScannerInfo"), "scanner-codes");
		await _navigationService.OpenModal(new NavigationModalMessage("info-page-scanner"));
	}

	private async Task OpenImageScanner()
	{
		// Hier den Code prüfen --> und wenn alles passt dann der navigation 
		var canOpen = await CheckIfArPossible();
		Tracker.TrackEvent("button_click", "floating", "open-image-scanner", TranslationService.Translate("CodeScannerPageOpenImageScanner"), "scanner-codes");

		if (canOpen)
		{
			// Cancel is reused to leave this page first, so the delegate receives NotScanned
			// before the image scanner opens.
			await Cancel();
			await OpenModal("scanner-images");
		}
	}

	private async Task<bool> CheckIfArPossible()
	{
		bool result = false;
		
		// Null (Load not yet finished) and any availability not listed below yield false, so the
		// image scanner does not open.
		if (_arSupported != null)
		{
			switch (_arSupported.Value)
			{
				case ArAvailability.KnownInstalled:
					result = true;
					break;
				case ArAvailability.AvailableTransient:
				case ArAvailability.KnownNotInstalled:
					// The user's choice in the dialog decides whether to continue; confirming does
					// not itself install anything here.
					result = await DialogService.DisplayAlert
					(
						TranslationService.Translate("CodeScannerPageOpenImageScanner"),
						TranslationService.Translate("CodeScannerArInstallerText"),
						TranslationService.Translate("Ok"),
						TranslationService.Translate("Cancel")
					);

					break;
				
			}
		}
		
		return result;
	}
}
