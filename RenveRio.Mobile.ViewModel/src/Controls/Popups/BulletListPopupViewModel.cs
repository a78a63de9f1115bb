/*
 * Holds a list of strings for a popup to show as bullet points.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class BulletListPopupViewModel : BaseViewModel
    {
        [Reactive]
        private ObservableCollection<string> _items;

        public BulletListPopupViewModel(IServiceProvider serviceProvider, ObservableCollection<string> items)
            : base(serviceProvider)
        {
            // This stores the caller's collection itself, not a copy, so the caller's later
            // additions or removals appear in the popup. Assigning the field directly raises no
            // change notification.
            _items = items;
        }

        public ObservableCollection<string> Items
        {
            get => _items;
            set => this.RaiseAndSetIfChanged(ref _items, value);
        }
    }
}
