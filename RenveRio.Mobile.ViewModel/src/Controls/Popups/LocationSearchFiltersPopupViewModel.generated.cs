/*
 * Holds the state behind a bottom-sheet popup for location search filters. It wraps each model
 * filter group and its POI categories in child view models and exposes commands to apply, reset
 * and close the popup and to count toggled filters. Applying closes the sheet and then awaits the
 * RunFilters callback, so callers set it before the user applies. ActiveFiltersCount moves only
 * through FilterSelectedCommand and reset. SelectedFilterGroup and SelectedPoiCategories are
 * changed together by reset, preset and group change.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public partial class LocationSearchFiltersPopupViewModel : BaseViewModel
    {
        /// <summary>
        /// Kept so every child view model built in CreateFilterGroupsViewModels gets the same
        /// provider.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        [Reactive] private string _actionTitle;
        [Reactive] private string _secondaryButtonTitle;
        [Reactive] private string _primaryButtonTitle;

        /// <summary>
        /// Running count of checked filters, changed only by FilterChecked and ResetFilters and
        /// never left below zero.
        /// </summary>
        [Reactive] private int _activeFiltersCount;

        [Reactive] private ReactiveCommand<bool, Unit> _filterSelectedCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _primaryCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _secondaryCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _closeCommand;

        [Reactive] private IReadOnlyCollection<FilterGroupViewModel> _filterGroups;
        [Reactive] private FilterGroupViewModel _selectedFilterGroup;
        [Reactive] private IReadOnlyCollection<PoiCategoryViewModel> _selectedPoiCategories;

        private readonly IBottomSheetService _bottomSheetService;
        private readonly ITracker _tracker;

        /// <summary>
        /// Awaited after the sheet closes on apply; if it is null, applying only closes the sheet.
        /// </summary>
        public Func<Task> RunFilters { get; set; }

        public LocationSearchFiltersPopupViewModel(IReadOnlyCollection<FilterGroup> filterGroups,
            IServiceProvider serviceProvider, string actionTitle, string secondaryButtonTitle,
            string primaryButtonTitle)
            : base(serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
            _tracker = serviceProvider.GetRequiredService<ITracker>();

            ActionTitle = actionTitle;
            SecondaryButtonTitle = secondaryButtonTitle;
            PrimaryButtonTitle = primaryButtonTitle;

            PrimaryCommand = CreateCommandFromTask(ApplyFilters);
            SecondaryCommand = CreateCommandFromTask(ResetFilters);
            CloseCommand = CreateCommandFromTask(ClosePopup);
            // Built with ReactiveCommand.Create, so the subscription below routes its exceptions
            // to HandleExceptionAsync and is disposed with the view model's other subscriptions.
            FilterSelectedCommand = ReactiveCommand
                .Create<bool>(FilterChecked);
            FilterSelectedCommand.ThrownExceptions
                .Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);
            // Runs after _serviceProvider is assigned, because the child view models are given
            // that field.
            FilterGroups = CreateFilterGroupsViewModels(filterGroups);
        }

        private IReadOnlyCollection<FilterGroupViewModel> CreateFilterGroupsViewModels(
            IReadOnlyCollection<FilterGroup> modelFilterGroups)
        {
            var filterGroupViewModels = new List<FilterGroupViewModel>();
            foreach (var modelFilterGroup in modelFilterGroups)
            {
                // Group and category order follow the input collections.
                var poiCategories = modelFilterGroup.PoiCategories.Select(p =>
                    new PoiCategoryViewModel(p, _serviceProvider)).ToList();
                filterGroupViewModels.Add(new FilterGroupViewModel(modelFilterGroup, poiCategories, _serviceProvider));
            }

            return filterGroupViewModels;
        }

        private async Task ApplyFilters()
        {
            // The sheet closes with an empty primary response before any filter callback runs.
            await _bottomSheetService.CloseBottomSheet(
                new InputActionResponse(string.Empty, InputActionResponse.EnumOutputType.Primary), true);
            if (RunFilters != null)
            {
                await RunFilters();
            }
        }

        private async Task ClosePopup()
        {
            await _bottomSheetService.CloseBottomSheet(
                new InputActionResponse(string.Empty, InputActionResponse.EnumOutputType.Primary), true);
        }

        private void ResetFilters()
        {
            _tracker.TrackSecondaryButtonClick("reset-filter", TranslationService.Translate("Reset"), "location-finder-search");

            // Reset goes back to the first group. With no groups, both selections are cleared and
            // the count is left unchanged.
            SelectedFilterGroup = FilterGroups.FirstOrDefault();
            if (SelectedFilterGroup == null)
            {
                SelectedPoiCategories = null;
                return;
            }

            SelectedPoiCategories = SelectedFilterGroup.PoiCategories;
            // Clears the flags in every group, not only the selected one, so the count of zero
            // matches.
            foreach (var filterGroup in FilterGroups)
            {
                foreach (var poiCategory in filterGroup.PoiCategories)
                {
                    poiCategory.IsActive = false;
                }
            }

            ActiveFiltersCount = 0;
        }

        /// <summary>
        /// A null group clears both selections. Otherwise the group is selected and all its
        /// categories are marked active, while categories in other groups keep their flags and the
        /// count is not changed here.
        /// </summary>
        public void ChangeFilterGroup(FilterGroupViewModel selectedGroup)
        {
            if (selectedGroup == null)
            {
                SelectedFilterGroup = null;
                SelectedPoiCategories = null;
                return;
            }

            SelectedFilterGroup = selectedGroup;
            SelectedPoiCategories = selectedGroup.PoiCategories;
            foreach (var category in selectedGroup.PoiCategories)
            {
                category.IsActive = true;
            }
        }

        /// <summary>
        /// Example: with the count at 0, an unchecked event gives -1, which is clamped back to 0,
        /// and a checked event after that gives 1.
        /// </summary>
        private void FilterChecked(bool isSelected)
        {
            if (isSelected)
            {
                ActiveFiltersCount += 1;
            }
            else
            {
                ActiveFiltersCount -= 1;
            }

            if (ActiveFiltersCount < 0)
            {
                ActiveFiltersCount = 0;
            }
        }

        public void PresetFilters(IReadOnlyCollection<PoiCategory> filters, FilterGroupType filterGroup)
        {
            // SingleOrDefault throws if two groups share the key. If nothing matches,
            // SelectedFilterGroup becomes null and SelectedPoiCategories keeps its earlier value.
            SelectedFilterGroup = FilterGroups.SingleOrDefault(p => p.FilterGroup.Key == filterGroup);
            if (SelectedFilterGroup == null)
            {
                return;
            }

            SelectedPoiCategories = SelectedFilterGroup.PoiCategories;
            var categories = SelectedFilterGroup.PoiCategories;
            // Filters that are not in the group are skipped. Matching uses PoiCategory.Equals,
            // flags that are already set stay set, and ActiveFiltersCount is not updated.
            foreach (var filter in filters)
            {
                var selectedFilter = categories.FirstOrDefault(p => p.PoiCategory.Equals(filter));
                if (selectedFilter != null)
                {
                    selectedFilter.IsActive = true;
                }
            }
        }
    }
}
