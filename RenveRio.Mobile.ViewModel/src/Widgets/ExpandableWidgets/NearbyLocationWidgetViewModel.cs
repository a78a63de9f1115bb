/*
 * Picks one location from the base class's loaded Locations to show in an expandable widget,
 * preferring those whose serviced flag matches IsServicedLocation. Load fills Locations through
 * the base class and then makes the choice. Toggling IsServicedLocation makes the choice again
 * from the list already loaded, without fetching. While the widget is expanded, ticker ticks
 * refresh the data through UpdateLocations.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Utilities;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets
{
    public partial class NearbyLocationWidgetViewModel : BaseLocationWidgetViewModel
    {
        #region Properties

        [Reactive]
        private bool _isServicedLocation = true;
        [Reactive]
        private WidgetLocation _nearbyLocation = new();
        public override bool IsExpandable => true;

        #endregion

        #region Methods

        public NearbyLocationWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            // Only the selection is redone here; the list is not reloaded, so a toggle before Load
            // sees an empty list and leaves NearbyLocation null.
            this.ObservableForProperty(x => x.IsServicedLocation)
                .Subscribe(_ =>
                {
                    SetDisplayedLocations();
                }).DisposeWith(SubscriptionDisposables);

            SetupIsExpandedListener();

            // Refreshes only while both ListenToTicker and IsExpanded hold, so a collapsed widget
            // ignores ticks.
            _tickerService.Add(0, async x =>
            {
                if (ListenToTicker && IsExpanded)
                {
                    await UpdateLocations();
                }
            }, SubscriptionDisposables);

            LocationTypes.Add("001PST", true);
            LocationTypes.Add("001AG-PICK", true);
            LocationTypes.Add("001MP24", false);
        }

        public override async Task Load()
        {
            IsLoading = true;
            await LoadLocations();
            SetDisplayedLocations();
            IsLoading = false;
        }

        private void SetDisplayedLocations()
        {
            // Example: Locations at distances 5 (serviced), 2 (serviced) and 1 (not serviced) with
            // IsServicedLocation true picks the serviced one at 2, since the closer unserviced one
            // is filtered out first.
            var matchingLocations = Locations.Where(l => l.IsServiced == IsServicedLocation).ToList();

            if (matchingLocations.Count > 1)
            {
                NearbyLocation = matchingLocations.OrderBy(l => l.Location.Distance).FirstOrDefault();
                return;
            }

            // With exactly one match it is used directly. With no match it falls back to the first
            // location of either kind, and with an empty list NearbyLocation becomes null.
            NearbyLocation = matchingLocations.FirstOrDefault() ?? Locations.FirstOrDefault();
        }

        /// <summary>
        /// Accepts every location, so this widget applies no type or dashboard filtering.
        /// </summary>
        protected override bool FilterLocationByTypeAndDashboardType(RenveRio.Mobile.Business.Models.Location.Location location)
        {
            return true;
        }

        /// <summary>
        /// Left empty, so an empty list gets no placeholder entry.
        /// </summary>
        protected override void AddNoLocationsPlaceholder(IList<WidgetLocation> observableCollection)
        {
        }

        #endregion
    }
}
