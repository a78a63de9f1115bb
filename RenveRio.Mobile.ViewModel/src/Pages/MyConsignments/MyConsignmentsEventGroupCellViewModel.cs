/*
 * Holds a named group of event row view models for the consignment timeline and lets the caller
 * show or hide either just the first row or the whole group. The group's own IsVisible changes
 * only through SetAllCellsVisibility.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments
{
    public partial class MyConsignmentsEventGroupCellViewModel : BaseViewModel
    {
        [Reactive] private string _groupName;
        [Reactive] private bool _isFirstGroup;
        [Reactive] private bool _isVisible;
        [Reactive] private IEnumerable<MyConsignmentsEventCellViewModel> _eventCellViewModels;

        public MyConsignmentsEventGroupCellViewModel(
            IServiceProvider serviceProvider,
            string groupName,
            IEnumerable<MyConsignmentsEventCellViewModel> viewModels
        ) : base(serviceProvider)
        {
            GroupName = groupName;
            EventCellViewModels = viewModels;
            IsVisible = true;
        }

        /// <summary>
        /// Affects only the first row; a null or empty collection leaves everything unchanged.
        /// </summary>
        public void SetFirstCellVisibility(bool isVisible)
        {
            if (EventCellViewModels?.FirstOrDefault() != null)
            {
                EventCellViewModels.First().IsVisible = isVisible;
            }
        }

        public void SetAllCellsVisibility(bool isVisible)
        {
            // A null collection skips the rows, but the group's own visibility is still set on the
            // next line.
            EventCellViewModels?.ForEach(eventCell => { eventCell.IsVisible = isVisible; });
            IsVisible = isVisible;
        }
    }
}
