/*
 * Builds a theme chooser: a radio list of Themes, a proceed button and a cancel button, all bound
 * to a SettingsAppThemeViewModel. Each row binds its Value to the item's Theme and its Title to
 * the item's Text. The group's selected item syncs both ways with SelectedTheme. The proceed
 * button is enabled by IsProceedButtonEnabled and runs ProceedCommand, and cancel runs
 * CancelCommand.
 */
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;
using System;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public class SettingsAppThemeView : ReactiveContentView<SettingsAppThemeViewModel>
{
    public SettingsAppThemeView(IServiceProvider serviceProvider, SettingsAppThemeViewModel viewModel)
    {
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        // LoadCommand runs as soon as the view is built. Subscribe is required because Execute
        // returns a cold observable that runs nothing on its own.
        ViewModel.LoadCommand.Execute().Subscribe();
        // GetRequiredService throws if ITranslationService is not registered. The button texts are
        // assigned once here rather than bound, so they keep the language active at construction.
        var translationService = serviceProvider.GetRequiredService<ITranslationService>();

        Content = new VerticalStackLayout
        {
            Padding = StyleConstants.ContentPadding,
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                new RadioButtonGroupView
                {
                    Spacing = 8
                }
                .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.Themes))
                .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedTheme), BindingMode.TwoWay)
                .ItemTemplate(new DataTemplate(() =>
                {
                    // A new RadioSelectBox is created for each theme item, and its "Theme" and
                    // "Text" paths resolve against that item.
                    return new RadioSelectBox(serviceProvider)
                    {
                        BoxMinimumHeightRequest = -1
                    }
                    .Bind(RadioSelectBox.ValueProperty, "Theme")
                    .Bind(RadioSelectBox.TitleProperty, "Text");
                })),

                new PrimaryButton(serviceProvider)
                {
                    Text = translationService.Translate("SettingsChangeLanguageProceed")
                }
                .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsProceedButtonEnabled))
                .Bind(Button.CommandProperty, nameof(ViewModel.ProceedCommand)),

                new SecondaryButton
                {
                    Text = translationService.Translate("Cancel")
                }
                .Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand))
            }
        };
    }
}
