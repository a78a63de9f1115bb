/*
 * Builds an option picker body that shows an optional description, an optional external link and a
 * radio list, all bound by property name to the BottomSheetOptionPickerViewModel given to the
 * constructor. The list is filled from OptionsItems, and each item is drawn by a RadioSelectBox
 * template bound to that item's Title, IsSelected, Subtitle, Value, IsImage and Glyph. The group's
 * selected item syncs both ways with SelectedValue. Tapping any row also runs the view model's
 * SelectCommand.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using RadioButton = InputKit.Shared.Controls.RadioButton;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;
using System;
using System.Reactive;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public class RadioOptionPickerView : ReactiveContentView<BottomSheetOptionPickerViewModel>
{
    readonly IServiceProvider _serviceProvider;
    public RadioOptionPickerView(IServiceProvider serviceProvider, BottomSheetOptionPickerViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

        // The description label and the link each hide when their text is null or empty, so an
        // empty one leaves no blank margin in the stack. The link's visibility follows InfoText
        // only, so an InfoUrl without InfoText stays hidden.
        Content = new VerticalStackLayout
        {
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(16, 0, 8, 16)
                }
                .Bind(Label.TextProperty, nameof(ViewModel.Description))
                .Bind(IsVisibleProperty, nameof(ViewModel.Description), converter: new IsStringNotNullOrEmptyConverter()),

                new ExternalLinkView(_serviceProvider, TextAlignment.Start)
                {
                    Margin = new Thickness(16, 0, 16, 16)
                }
                .Bind(ExternalLinkView.TextProperty, nameof(ViewModel.InfoText))
                .Bind(ExternalLinkView.ExternalLinkProperty, nameof(ViewModel.InfoUrl))
                .Bind(ExternalLinkView.IsVisibleProperty, nameof(ViewModel.InfoText), converter: new IsStringNotNullOrEmptyConverter()),

                new RadioButtonGroupView
                {
                    Padding = new Thickness(16, 0),
                    Spacing = 8
                }
                .ItemTemplate(GetRadioCellTemplate())
                .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedValue), BindingMode.TwoWay)
                .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.OptionsItems))
            }
        };
    }

    /// <summary>
    /// The template builds a new RadioSelectBox for each item. Its string paths resolve against
    /// that item, not against the view model.
    /// </summary>
    private DataTemplate GetRadioCellTemplate()
    {
        return new DataTemplate(() =>
        {
            var radioSelectBox = new RadioSelectBox(_serviceProvider)
            {
                BoxMinimumHeightRequest = -1
            }
            .Bind(BaseRadioSelectBox.TitleProperty, "Title")
            .Bind(RadioButton.IsCheckedProperty, "IsSelected")
            .Bind(BaseRadioSelectBox.SubtitleProperty, "Subtitle")
            .Bind(BaseRadioSelectBox.ValueProperty, "Value")
            .Bind(BaseRadioSelectBox.IsImageProperty, "IsImage")
            .Bind(BaseRadioSelectBox.GlyphProperty, "Glyph");


            // The tap handler receives no item, so SelectCommand runs with no parameter. The
            // chosen option must come from state the view model already holds, such as
            // SelectedValue.
            return radioSelectBox.TapGesture(TapGestureRecogniser_Tapped);
        });
    }

    private void TapGestureRecogniser_Tapped()
    {
        // ReactiveCommand.Execute returns a cold observable, so the command does nothing until
        // Subscribe is called. A null ViewModel skips the call.
        ViewModel?.SelectCommand.Execute().Subscribe();
    }
}
