/*
 * Builds a language chooser: a radio list of LanguageOptions, a proceed button and a cancel
 * button, bound to a SettingsChangeLanguageViewModel. Each row binds Value to the item's Language
 * and Title to its Text. The group's selection syncs both ways with SelectedLanguageOption.
 * Proceed is gated by IsProceedButtonEnabled and runs ProceedCommand, and cancel runs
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

public class SettingsChangeLanguageView : ReactiveContentView<SettingsChangeLanguageViewModel>
{
    /// <summary>
    /// Resolved once in the constructor. It supplies the button texts, which are set as plain
    /// values and not bindings.
    /// </summary>
    readonly ITranslationService _translationService;
    public SettingsChangeLanguageView(IServiceProvider serviceProvider, SettingsChangeLanguageViewModel viewModel)
    {
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        // Loading starts when the view is built. Execute yields a cold observable, so Subscribe is
        // what actually runs the command.
        ViewModel.LoadCommand.Execute().Subscribe();
        // GetRequiredService throws when ITranslationService is not registered, so the view cannot
        // be built without it.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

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
                .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.LanguageOptions))
                .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedLanguageOption), BindingMode.TwoWay)
                .ItemTemplate(new DataTemplate(() =>
                {
                    // Each language option gets its own RadioSelectBox, and the "Language" and
                    // "Text" paths resolve against that option.
                    return new RadioSelectBox(serviceProvider)
                    {
                        BoxMinimumHeightRequest = -1
                    }
                    .Bind(RadioSelectBox.ValueProperty, "Language")
                    .Bind(RadioSelectBox.TitleProperty, "Text");
                })),

                new PrimaryButton(serviceProvider)
                {
                    Text = _translationService.Translate("SettingsChangeLanguageProceed")
                }
                .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsProceedButtonEnabled))
                .Bind(Button.CommandProperty, nameof(ViewModel.ProceedCommand)),

                new SecondaryButton
                {
                    Text = _translationService.Translate("Cancel")
                }
                .Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand))
            }
        };
    }
}
