/*
 * Builds the settings screen in code as a scrolling vertical stack of ten sections. Each section's
 * title and action texts are translated once, and its command, toggle list or visibility is bound
 * by name to a MoreSettingsViewModel member. The constructor creates the view model and then
 * builds the layout. After that the view model drives the page through bindings alone, and nothing
 * here reads or writes view model state directly. Five sections (language, theme, recommend,
 * tutorial, reset) have no IsVisible binding and stay on screen, while the other five follow view
 * model flags. The tracking toggles and the consent-management button both use
 * IsConsentManagementVisible, the tracking one through NegativeBooleanConverter.
 */
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Settings;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.Settings;

namespace RenveRio.Mobile.Ui.Pages.Settings;

/// <summary>
/// User-facing settings page. Visibility of most sections comes from view model flags, so sections
/// appear or disappear without rebuilding the layout.
/// </summary>
public class MoreSettingsPage : BasePage<MoreSettingsViewModel>
{
    /// <summary>
    /// Passes serviceProvider to BasePage, builds the view model from the ServiceProvider property,
    /// then builds the layout, so the page is fully laid out when the constructor returns.
    /// </summary>
    public MoreSettingsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Created before SetupLayout so that the Bind calls there resolve against it.
        ViewModel = new MoreSettingsViewModel(ServiceProvider);

        SetupLayout();
    }

    /// <summary>
    /// Sets Title and Content in one pass. Binding paths are written with nameof on
    /// MoreSettingsViewModel members, so renaming a command, list or flag there fails the build
    /// here instead of leaving a binding whose string path no longer matches anything.
    /// </summary>
    private void SetupLayout()
    {
        // Translated once when the layout is built, so a language change made from this page does
        // not retitle it until it is constructed again.
        Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources.Page_Title_Settings));

        // Children appear top to bottom in the order listed, inside 16 units of padding on every
        // side of the scroll area. Sections whose IsVisible binding turns false take no space in
        // the VerticalStackLayout, so the remaining sections close up without gaps. The screenshot
        // switch is not a section view, so it sits in its own zero-spacing stack with an explicit
        // Separator, and that whole group hides through IsScreenShotsVisible. The reset section is
        // last and sets ShowSeparator to false so no divider trails the final entry; a section
        // appended after it would leave reset without a divider.
        Content = new ScrollView
        {
            Padding = 16,
            Content = new VerticalStackLayout
            {
                new SettingsButtonSectionView
                {
                    // Every text on this page goes through TranslationService with a resource key
                    // taken by nameof, so renaming a resource entry breaks the build rather than
                    // showing a missing key.
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsLanguageTitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsLanguageActionText))
                }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(MoreSettingsViewModel.LanguageCommand)),

                new SettingsButtonSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .SettingsAppThemeTitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .SettingsAppThemeSubtitle))
                }.Bind(SettingsButtonSectionView.ActionCommandProperty,
                    nameof(MoreSettingsViewModel.AppThemeCommand)),

                new SettingsToggleSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .EinstellungenTrackingCellTitle))
                }.Bind(SettingsToggleSectionView.SectionViewsProperty, nameof(MoreSettingsViewModel.TrackingSections))
                .Bind(IsVisibleProperty, nameof(MoreSettingsViewModel.IsConsentManagementVisible),
                    converter: new NegativeBooleanConverter()),

                new SettingsToggleSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsLocalLogTitle))
                }.Bind(SettingsToggleSectionView.SectionViewsProperty, nameof(MoreSettingsViewModel.LogSections))
                .Bind(IsVisibleProperty, nameof(MoreSettingsViewModel.IsLogVisible)),

                new SettingsToggleSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsAdvertisingTitle))
                }.Bind(SettingsToggleSectionView.SectionViewsProperty, nameof(MoreSettingsViewModel.AdvertisingSections))
                .Bind(IsVisibleProperty, nameof(MoreSettingsViewModel.IsAdvertisingVisible)),

                new VerticalStackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        new SwitchView
                        {
                            // Screenshot toggle is built inline instead of as a section view;
                            // TwoWay writes the switch state straight back into
                            // IsScreenshotsSelected.
                            Padding = new Thickness(0, 8),
                            TextStyle = LabelAppStyleSheet.TitleMediumLabelStyle,
                            Text = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                                .SettingsScreenShotCellTitle)),
                        }
                        .Bind(SwitchView.IsToggledProperty, nameof(MoreSettingsViewModel.IsScreenshotsSelected),
                            BindingMode.TwoWay),

                        new Separator()
                    }
                }.Bind(IsVisibleProperty, nameof(MoreSettingsViewModel.IsScreenShotsVisible)),

                new SettingsButtonSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsRecommendTitle)),
                    Subtitle = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsRecommendSubtitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsRecommendActionText))
                }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(MoreSettingsViewModel.RecommendCommand)),

                new SettingsButtonSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsCmpActionText)),
                    Subtitle = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsCmpSubtitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsCmpActionText))
                }.Bind(SettingsButtonSectionView.ActionCommandProperty,
                    nameof(MoreSettingsViewModel.OpenConsentManagementCommand))
                .Bind(IsVisibleProperty, nameof(MoreSettingsViewModel.IsConsentManagementVisible)),

                new SettingsButtonSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsTutorialTitle)),
                    Subtitle = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsTutorialSubtitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsTutorialActionText))
                }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(MoreSettingsViewModel.TutorialCommand)),

                new SettingsButtonSectionView
                {
                    Title = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsResetTitle)),
                    Subtitle = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsResetSubtitle)),
                    ActionText = TranslationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources
                        .MoreSettingsResetActionText)),
                    ShowSeparator = false
                }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(MoreSettingsViewModel.ResetCommand))
            }
        };
    }
}
