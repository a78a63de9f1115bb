/*
 * Shows a tile that says whether the user has home services and opens the house service page. Load
 * first sets HasHouseServices to false and fills the translated texts, then asks the house service
 * model. Any exception from that check leaves the flag false. Navigation runs through a command
 * whose exceptions go to HandleExceptionAsync.
 */
using System.Reactive;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets;

/// <summary>
/// Tile offering home services; HasHouseServices decides whether the user has any.
/// </summary>
public partial class HouseServiceWidgetViewModel : BaseWidgetViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _navigateToDetailCommand;
    [Reactive]
    private bool _hasHouseServices;
    [Reactive]
    private string? _title;
    [Reactive]
    private string? _subtitle;
    [Reactive]
    private string? _buttonTitle;

    private readonly ILogger<HouseServiceWidgetViewModel> _logger;
    private readonly IHouseServiceModel _houseServiceModel;

    public HouseServiceWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<HouseServiceWidgetViewModel>>();
        _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();

        NavigateToDetailCommand = ReactiveCommand.CreateFromTask(async () => { await NavigateToDetail(); } );
        // Failures of NavigateToDetail arrive here through ThrownExceptions rather than escaping
        // the command.
        NavigateToDetailCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));
    }

    /// <summary>
    /// IsExpandable stays false here, so no expanded listener exists and only LoadCommand runs
    /// this.
    /// </summary>
    public override async Task Load()
    {
        _logger.LogInformation("HouseServiceViewModel.Load()");

        // Reset first so the tile shows no services while the check runs or when it fails.
        HasHouseServices = false;

        Title = TranslationService.Translate("WidgetHouseServiceTitle");
        Subtitle = TranslationService.Translate("WidgetHouseServiceSubtitle");
        ButtonTitle = TranslationService.Translate("WidgetHouseServiceStart");

        try
        {
            HasHouseServices = await _houseServiceModel.CheckHasHouseService();
            _logger.LogInformation(HasHouseServices ? "User has HouseServices" : "User has no HouseServices");
        }
        catch (IsolatedCircuitException)
        {
            // A manually isolated Polly circuit blocks the call; this is treated as having no
            // services and is neither tracked nor logged.
            HasHouseServices = false;
        }
        catch (Exception ex)
        {
            // Any other failure is sent to the tracker and logged, and the tile shows no services.
            HasHouseServices = false;
            _extendedTracker.TrackException(ex);
            _logger.LogError(ex, "Error in GetServices()");
        }
    }

    private async Task NavigateToDetail()
    {
        // The selection is tracked before navigation starts, so it is recorded even if navigation
        // fails.
        Tracker.TrackSelectMenu("online_services_card", "tile-house_service", TranslationService.Translate("WidgetHouseServiceTitle").ToLowerInvariant(), "dashboard-overview");
        // "entry" is passed to the house service page as the entry point of this navigation.
        await NavigateTo("houseservice", new HouseServicePageMessage("entry"));
    }
}
