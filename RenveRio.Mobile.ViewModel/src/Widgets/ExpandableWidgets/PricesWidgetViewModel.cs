/*
 * Shows the CMS dashboard's letters or parcels product, with its title, description and one price
 * row per sub-product, in an expandable widget. Load fetches the dashboard and caches its products
 * in _cmsProducts. Flipping IsLettersSelected remaps from that cache without fetching again. Two
 * commands open either the price calculator for the current consignment type or the international
 * prices URL, and exceptions from either go to HandleExceptionAsync.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.Business.Services.Cms.Dto.Enum;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using static RenveRio.Mobile.ViewModel.Pages.Settings.PricesViewModel;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;
using DynamicData;

namespace RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets
{
    public partial class PricesWidgetViewModel : BaseWidgetViewModel
    {
        #region Fields

        private readonly ICmsDashboardModel _cmsDashboardServiceModel;
        private readonly IPricesServiceModel _pricesServiceModel;
        private readonly IUrlDetector _urlDetector;
        [Reactive]
        private ReactiveCommand<Unit, Unit> _moreFormatsCommand;
        [Reactive]
        private ReactiveCommand<Unit, Unit> _openInternationalPricesCommand;

        private IEnumerable<Product> _cmsProducts;

        #endregion

        #region Properties

        public override bool IsExpandable => true;

        [Reactive]
        private bool _isLoadingContent;

        [Reactive]
        private bool _isLettersSelected;

        [Reactive]
        private string _productTitle;

        [Reactive]
        private string _productDescription;

        [Reactive]
        private ObservableCollection<PriceSubProduct> _subProducts = [];

        #endregion

        #region Methods

        public PricesWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            IsLettersSelected = true;

            // The commands are built before the services below are resolved; this works because
            // their bodies read those fields only when executed.
            MoreFormatsCommand = ReactiveCommand.CreateFromTask(OpenMoreFormats)
                .DisposeWith(SubscriptionDisposables);
            MoreFormatsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            OpenInternationalPricesCommand = ReactiveCommand.CreateFromTask(OpenInternationalPrices)
                .DisposeWith(SubscriptionDisposables);
            OpenInternationalPricesCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            _cmsDashboardServiceModel = serviceProvider.GetRequiredService<ICmsDashboardModel>();
            _pricesServiceModel = serviceProvider.GetRequiredService<IPricesServiceModel>();
            _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();

            // ObservableForProperty skips the current value, so setting IsLettersSelected in the
            // constructor does not trigger a map. Any toggle before Load finds _cmsProducts null
            // and only clears the rows.
            this.ObservableForProperty(x => x.IsLettersSelected)
                .Subscribe(_ =>
                {
                    MapProducts();
                });

            SetupIsExpandedListener();
        }

        public override async Task Load()
        {
            // Reset in the finally block so the loading flag clears even when the dashboard fetch
            // throws; the exception still reaches the caller.
            IsLoadingContent = true;
            try
            {
                Tracker.TrackSelectMenu("online_services_card", "expand", TranslationService.Translate("PricesWidgetTitle"), "tile-prices");

                var dashboard = await _cmsDashboardServiceModel.GetDashboardAsync();
                // A null dashboard leaves _cmsProducts null, and MapProducts then just empties the
                // rows.
                _cmsProducts = dashboard?.Products;

                MapProducts();
            }
            finally
            {
                IsLoadingContent = false;
            }
        }

        # region Map Carousel
        private void MapProducts()
        {
            var matchingProductType = IsLettersSelected ? ProductType.letters : ProductType.parcels;
            // Only the first product whose Type equals the selected type is used; further products
            // of that type are ignored.
            var mappedProduct = _cmsProducts?.FirstOrDefault(product => matchingProductType.Equals(product.Type));

            // The rows are cleared before the match check, so with no match the rows are empty but
            // ProductTitle and ProductDescription keep their previous values.
            SubProducts.Clear();

            if (mappedProduct is not null)
            {
                ProductTitle = mappedProduct.Title;
                ProductDescription = mappedProduct.Description;
                // Each CMS sub-product is wrapped in a new PriceSubProduct, and the whole set is
                // appended in one call.
                SubProducts.AddRange(mappedProduct.SubProducts.Select(subproduct => new PriceSubProduct(subproduct)));
            }
        }

        #endregion

        #region Commands
        private async Task OpenMoreFormats()
        {
            Tracker.TrackSelectMenu("link", "prices_more_formats", TranslationService.Translate("PricesWidgetMoreFormats"), "tile-prices");
            // Uses the same toggle that picks the shown product, so the calculator opens on the
            // consignment type the user is viewing.
            var consignmentType = IsLettersSelected
                ? EConsignmentType.Letter
                : EConsignmentType.Parcel;
            await NavigateTo("prize-prize-calculator", consignmentType);
        }

        private async Task OpenInternationalPrices()
        {
            Tracker.TrackSelectMenu("link", "prices_international", TranslationService.Translate("PricesWidgetInternationalFormats"), "tile-prices");
            await _urlDetector.UseCode(_pricesServiceModel.GetInternationalPricesUrl());
        }
        #endregion


        #endregion
    }
}
