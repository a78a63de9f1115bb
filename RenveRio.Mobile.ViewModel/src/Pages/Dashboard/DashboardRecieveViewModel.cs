/*
 * Builds the receive-side dashboard: it takes its services from the service provider, creates four
 * navigation commands, sets up a search box model and fills three feature cards that are bound to
 * those commands. The constructor creates the commands before it calls LoadCards, because each
 * card stores the command instance that exists when the card is built. ReloadLanguage translates
 * the title and placeholder again and rebuilds the cards, so their texts follow the new language.
 * Each command logs a tracking event and then either navigates to a page or, for a search, passes
 * a recognised consignment code to the detector or shows an error toast.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;


namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public partial class DashboardRecieveViewModel : BaseDashboardViewModel
{
    /// <summary>
    /// The bool argument chooses the path: true handles the current SearchText as a consignment
    /// code, and false opens the consignment list page.
    /// </summary>
    [Reactive]
    private ReactiveCommand<bool, Unit> _openMyConsignments;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openCollectionSettings;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDamageCase;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openWebStamp;

    [Reactive]
    private SearchViewViewModel _searchViewModel;

    [Reactive]
    private string _searchText;

    /// <summary>
    /// Holds the card collection that LoadCards clears and fills again on every call.
    /// </summary>
    [Reactive]
    private DashboardCardViewModel _dashboardCards;

    private ILocationServiceModel _standortServiceModel;
    private IConsignmentDetector _consignmentDetector;
    private IPopupService _popupService;
    private ICmsService _cmsService;

    public DashboardRecieveViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        this._standortServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        this._consignmentDetector = serviceProvider.GetRequiredService<IConsignmentDetector>();
        this._popupService = serviceProvider.GetRequiredService<IPopupService>();
        this._cmsService = serviceProvider.GetRequiredService<ICmsService>();
        
        DashboardTitle = TranslationService.Translate("DashboardRecieveTitle");

        OpenMyConsignments = this.CreateCommandFromTask<bool>(MyConsignements);
        OpenCollectionSettings = CreateCommandFromTask( CollectionSettings);
        OpenDamageCase = CreateCommandFromTask(this.DamageCase);
        OpenWebStamp = CreateCommandFromTask(WebStamp);
        
        // This must be assigned before LoadCards runs, since LoadCards uses DashboardCards.Cards
        // right away.
        DashboardCards = new DashboardCardViewModel(ServiceProvider);

        SetupSearchViewModel();
        LoadCards();
    }

    public override void ReloadLanguage()
    {
        DashboardTitle = TranslationService.Translate("DashboardRecieveTitle");
        // The null check skips the placeholder update when the search model has not been created
        // yet.
        if (SearchViewModel != null)
        {
            SearchViewModel.PlaceHolder = TranslationService.Translate("MyConsignmentsListSearchPlaceholder");
        }
        LoadCards();
    }
    
    private void SetupSearchViewModel()
    {
        SearchViewModel = new SearchViewViewModel()
        {
            PlaceHolder = TranslationService.Translate("MyConsignmentsListSearchPlaceholder"),
            ReturnType = Microsoft.Maui.ReturnType.Search,
            Glyph = "B"
        };
    }
    
    private void LoadCards()
    {
        // Clearing first means a language reload replaces the cards instead of adding a second
        // set; the cards are added in the order written below.
        DashboardCards.Cards.Clear();
        DashboardCards.AddCard(new ()
        {
            Identifier = EFeatureIdentifier.DashboardCollectionSettings,
            Glyph = "u",
            Title = TranslationService.Translate("WidgetAbholungseinladungTitle"),
            Subtitle = TranslationService.Translate("WidgetAbholungseinladungText"),
            Command = OpenCollectionSettings
        });
        DashboardCards.AddCard(new ()
        {
            Identifier = EFeatureIdentifier.DashboardDamageCase,
            Glyph = "Ġ",
            Title = TranslationService.Translate("DamageCaseWidgetTitle"),
            Subtitle = TranslationService.Translate("DamageCaseWidgetText"),
            Command = OpenDamageCase
        });
        DashboardCards.AddCard(new ()
        {
            Identifier = EFeatureIdentifier.DashboardWebStamp,
            Glyph = "ĺ",
            Title = TranslationService.Translate("WidgetWebstampTitle"),
            Subtitle = TranslationService.Translate("WidgetWebstampText"),
            Command = OpenWebStamp
        });
        // Refresh is set once, after all three cards are in place, and not after each card.
        DashboardCards.Refresh = true;
    }

    private async Task MyConsignements(bool fromSearch)
    {
        Tracker.TrackEvent("tile", "click", "go-to", "tile_my_consignments", null, null);
        if (fromSearch)
        {
            // A null SearchText is checked as an empty string. UseCode gets the unchanged
            // SearchText only when that check passes.
            var validconsignment = _consignmentDetector.IsValidCode(SearchText ?? string.Empty);
            if (validconsignment)
            {
                await _consignmentDetector.UseCode(SearchText);
            }
            else
            {
                // For an invalid code the user sees only this error toast, and no navigation takes
                // place.
                await _popupService.DisplayToast(new(TranslationService.Translate("InvalidConsignmentNumberTitle"), true, 5, null, null, ToastType.Error, 64));
            }
        }
        else
        {
            await NavigateTo("MyConsignmentsListPage", ServiceProvider);
        }
    }
    
    private async Task CollectionSettings()
    {
        Tracker.TrackEvent("tile", "click", "go-to", "tile_abholungseinladung", null, "dashboard");
        // The CMS service turns the relative path into the full web view URL, which is passed with
        // a translated page title.
        await NavigateTo("AbholungseinladungInfo", new WebViewPageParameters() { Url = _cmsService.GetCmsWebViewUrl("/app/abholungseinladung-neu"), Title = TranslationService.Translate("Abholungseinladung") });
    }

    private async Task DamageCase()
    {
        Tracker.TrackEvent("tile", "click", "go-to", "tile_damage_dase", null, "dashboard");
        // The damage case page is opened with a message that carries "Entry" as its starting step.
        await NavigateTo("DamageCase", new DamageCasePageMessage("Entry"));
    }

    private async Task WebStamp()
    {
        Tracker.TrackEvent("tile", "click", "go-to", "tile_webstamp", null, null);
        await NavigateTo("WebstampVideoInfo");
    }
}
