/*
 * Groups menu rows under a subtitle. Whenever SectionItems is replaced, only the last visible row
 * is flagged as IsLastItem.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Extensions;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class MenuListSection : ReactiveObject
{
    [Reactive] private string _subtitle;
    [Reactive] private ObservableCollection<MenuListSectionItem> _sectionItems;

    public MenuListSection()
    {
        // Reacts only when the collection property is reassigned, not when items are added later
        // or their visibility changes.
        this.WhenAnyValue(x => x.SectionItems)
            .WhereNotNull()
            .Where(sectionItems => sectionItems.Any())
            .Subscribe(sectionItems =>
            {
                sectionItems.ForEach(sectionItem => sectionItem.IsLastItem = false);
                // For rows A (visible) and B (hidden), A is flagged. If no row is visible, every
                // flag stays false.
                var lastItem = sectionItems.LastOrDefault(sectionItem => sectionItem.IsVisible);
                if (lastItem != null)
                {
                    lastItem.IsLastItem = true;
                }
            });
    }
}
