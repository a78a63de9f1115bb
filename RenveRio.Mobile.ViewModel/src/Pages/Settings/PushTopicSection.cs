/*
 * Groups a title with a bindable list of toggle section view models for one block of push topic
 * settings.
 */
using RenveRio.Mobile.ViewModel.Controls.Settings;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Collections.ObjectModel;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public class PushTopicSection : ReactiveObject
{
    [Reactive] private string _title;
    [Reactive] private ObservableCollection<SettingsToggleSectionViewModel> _sectionViewModels;

    public PushTopicSection(string title, IList<SettingsToggleSectionViewModel> sectionViewModels)
    {
        Title = title;
        // A null list becomes an empty collection, so SectionViewModels is never null after
        // construction.
        SectionViewModels = new ObservableCollection<SettingsToggleSectionViewModel>(sectionViewModels ?? Enumerable.Empty<SettingsToggleSectionViewModel>());
    }

    public string Title
    {
        get => _title;
        set
        {
            this.RaiseAndSetIfChanged(ref _title, value);
        }
    }
    public ObservableCollection<SettingsToggleSectionViewModel> SectionViewModels
    {
        get => _sectionViewModels;
        set
        {
            this.RaiseAndSetIfChanged(ref _sectionViewModels, value);
        }
    }
}
