/*
 * Builds the receive dashboard: a consignment search field plus three feature cards, each bound to
 * a command that records a tracking event and then opens its page. The constructor resolves its
 * services, creates the commands, then builds the search model and the cards, in that order,
 * because each card stores a reference to its command. ReloadLanguage re-applies translated texts
 * by rebuilding the cards. The consignment command either checks the typed search text or opens
 * the consignment list, depending on its boolean argument.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public partial class DashboardReceiveViewModel : BaseDashboardViewModel
{
    /// <summary>
    /// The boolean parameter picks the branch in MyConsignments: true checks SearchText as a
    /// consignment code, false navigates to the shipment list.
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
    [Reactive]
    private DashboardCardViewModel _dashboardCards;

    /// <summary>
    /// Resolved once in the constructor with GetRequiredService, so a missing registration fails
    /// construction rather than a later tap.
    /// </summary>
    private readonly IConsignmentDetector _consignmentDetector;
    private readonly IPopupService _popupService;
    private readonly ICmsService _cmsService;

    public DashboardReceiveViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _consignmentDetector = serviceProvider.GetRequiredService<IConsignmentDetector>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();

        // Commands have to exist before LoadCards runs, since each card copies the command
        // reference that is current when it is built.
        OpenMyConsignments = CreateCommandFromTask<bool>(MyConsignments);
        OpenCollectionSettings = CreateCommandFromTask(CollectionSettings);
        OpenDamageCase = CreateCommandFromTask(DamageCase);
        OpenWebStamp = CreateCommandFromTask(WebStamp);

        // Created before LoadCards, which clears and fills this instance's Cards collection.
        DashboardCards = new DashboardCardViewModel(ServiceProvider);
        SetupSearchViewModel();
        LoadCards();
    }
    /// <summary>
    /// Rebuilds the cards instead of editing them, so every title and subtitle is translated again
    /// in the new language.
    /// </summary>
    public override void ReloadLanguage()
    {
        if (SearchViewModel is not null)
        {
            SearchViewModel.PlaceHolder = TranslationService.Translate("MyConsignmentsListSearchPlaceholder");
        }
        LoadCards();
    }
    private void SetupSearchViewModel()
    {
        SearchViewModel = new SearchViewViewModel
        {
            PlaceHolder = TranslationService.Translate("MyConsignmentsListSearchPlaceholder"),
            ReturnType = ReturnType.Search,
            Glyph = "B",
        };
    }
    private void LoadCards()
    {
        // Clearing first keeps repeated calls from ReloadLanguage from adding the same three cards
        // a second time.
        DashboardCards.Cards.Clear();

        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.CollectionSettings,
            Glyph = "u",
            Title = TranslationService.Translate("WidgetAbholungseinladungTitle"),
            Subtitle = TranslationService.Translate("WidgetAbholungseinladungText"),
            Command = OpenCollectionSettings
        });

        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.DamageCase,
            Glyph = "Ġ",
            Title = TranslationService.Translate("DamageCaseWidgetTitle"),
            Subtitle = TranslationService.Translate("DamageCaseWidgetText"),
            Command = OpenDamageCase
        });

        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.Webstamp,
            Glyph = "ĺ",
            Title = TranslationService.Translate("WidgetWebstampTitle"),
            Subtitle = TranslationService.Translate("WidgetWebstampText"),
            Command = OpenWebStamp
        });
        // Set only after all three cards have been added.
        DashboardCards.Refresh = true;
    }
    private async Task MyConsignments(bool fromSearch)
    {
        // Tracked before branching, so search submissions and tile taps log the same event.
        Tracker.TrackSelectMenu("online_services_card", "tile_my_consignments", TranslationService.Translate("MyConsignmentsWidgetTitle").ToLowerInvariant(), "dashboard-receive");
        if (fromSearch)
        {
            // Dots and spaces are removed before validation, so "12.34 56" is checked as "123456".
            var searchText = SearchText?.Replace(".", string.Empty).Replace(" ", string.Empty);
            // A null SearchText is validated as an empty string.
            var isValid = _consignmentDetector.IsValidCode(searchText ?? string.Empty);
            if (isValid)
            {
                // The cleaned text is passed on, not the raw SearchText.
                await _consignmentDetector.UseCode(searchText);
            }
            else
            {
                // Invalid codes show an error toast with a duration argument of 5 and make no
                // navigation call.
                await _popupService.DisplayToast(
                    new ToastMessage(TranslationService.Translate("InvalidConsignmentNumberTitle"), true, 5,
                        toastType: ToastType.Error));
                // Null or whitespace-only text is reset to an empty string; any other text is kept
                // in the field.
                SearchText = string.IsNullOrWhiteSpace(SearchText) ? string.Empty : SearchText;
            }
        }
        else
        {
            await NavigateTo("mys-shipment-list", ServiceProvider);
        }
    }
    private async Task CollectionSettings()
    {
        Tracker.TrackSelectMenu("online_services_card", "tile_collection_settings", TranslationService.Translate("WidgetAbholungseinladungTitle").ToLowerInvariant(), "dashboard-receive");
        // The page URL comes from cbc.GetUrl with the two given keys and is then passed through
        // the CMS service before navigation.
        await NavigateTo("info-page-avis", new WebViewPageParameters { Url = _cmsService.GetCmsWebViewUrl(cbc.GetUrl("AbholungseinladungInfoPath", "CollectionSettings")), Title = TranslationService.Translate("Abholungseinladung") });
    }
    private async Task DamageCase()
    {
        Tracker.TrackSelectMenu("online_services_card", "tile_damage_case", TranslationService.Translate("DamageCaseWidgetTitle").ToLowerInvariant(), "dashboard-receive");
        // Opens the damage case flow with an "entry" message.
        await NavigateTo("damage-case", new DamageCasePageMessage("entry"));
    }
    private async Task WebStamp()
    {
        Tracker.TrackSelectMenu("online_services_card", "tile_webstamp", TranslationService.Translate("WidgetWebstampTitle").ToLowerInvariant(), "dashboard-receive");
        // Unlike the other cards, this opens its info page with no parameters.
        await NavigateTo("info-page-webstamp");
    }
}
