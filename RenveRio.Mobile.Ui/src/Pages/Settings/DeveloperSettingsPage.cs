/*
 * Builds a scrollable developer settings page whose four sections are bound to a view model that
 * the page creates itself. The two toggle sections get their lists of entries from that view
 * model, and the two button sections run its commands.
 */
using RenveRio.Mobile.Ui.Controls.Settings;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Settings;

namespace RenveRio.Mobile.Ui.Pages.Settings;

public class DeveloperSettingsPage : BasePage<DeveloperSettingsViewModel>
{
    public DeveloperSettingsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model is built with the same service provider rather than resolved from it, so
        // each page instance has its own view model.
        ViewModel = new DeveloperSettingsViewModel(serviceProvider);
        Title = "Dev Settings";
        // Sections are shown in stack order. The bindings use nameof paths, so renaming a view
        // model property breaks the build rather than silently breaking the binding.
        Content = new ScrollView
        {
            Padding = 16,
            Content = new VerticalStackLayout
            {
                new SettingsToggleSectionView
                {
                    Title = "Translations"
                }
                .Bind(SettingsToggleSectionView.SectionViewsProperty, nameof(DeveloperSettingsViewModel.TranslationSections)),
                new SettingsButtonSectionView
                {
                    Title = "Migrations",
                    ActionText = "Delete stored migration infos",
                }
                    .Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(DeveloperSettingsViewModel.DeleteMigrationInfosCommand)),
                new SettingsButtonSectionView
                {
                    Title = "Crashlytics",
                    ActionText = "Crash app",
                }
                    .Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(DeveloperSettingsViewModel.CrashAppCommand)),
                new SettingsToggleSectionView
                {
                    Title = "Mock Mode",
                }
                .Bind(SettingsToggleSectionView.SectionViewsProperty, nameof(DeveloperSettingsViewModel.MockModeSections))
            }
        };
    }
}
