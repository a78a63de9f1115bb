/*
 * Builds a terms-of-service consent block in code: a vertical stack of two explanatory labels, a
 * checkbox and a button that opens the terms. The labels and the checkbox all bind to the same
 * IsTermsOfServiceChecked path, and the button binds its Command to TermsOfServiceCommand. These
 * string paths resolve against the view's binding context. All texts are translated once, in the
 * constructor.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using ReactiveUI;
using ReactiveUI.Maui;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;

namespace RenveRio.Mobile.Ui.Controls;

public class TermsOfServiceView : ReactiveContentView<TermsOfServiceViewModel>
{
    private readonly ITranslationService _translationService;

    public TermsOfServiceView(IServiceProvider serviceProvider)
    {
        // GetRequiredService throws InvalidOperationException when no ITranslationService is
        // registered, so construction fails before any child is built.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        Content = new VerticalStackLayout
        {
            Margin = new Thickness(0, 16, 0, 0),
            Children =
            {
                new Label
                {
                    // This label binds visibility through InvertedBoolConverter and the next one
                    // binds directly, so a false flag shows only this label and a true flag only
                    // the next. The checkbox's TwoWay binding writes user ticks back to the flag,
                    // which switches the labels.
                    Text = _translationService.Translate("TermsOfServiceDescriptionUnchecked"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(0,0,0, 8)
                }.Bind(IsVisibleProperty, "IsTermsOfServiceChecked", converter: new InvertedBoolConverter()),
                new Label
                {
                    Text = _translationService.Translate("TermsOfServiceDescriptionChecked"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(0,0,0, 8)
                }.Bind(IsVisibleProperty, "IsTermsOfServiceChecked"),
                new ExtendedCheckBox(serviceProvider)
                {
                    Text = _translationService.Translate("TermsOfServiceUnchecked"),
                    VerticalOptions = LayoutOptions.End
                }.Bind(InputForms.CheckBox.IsCheckedProperty, "IsTermsOfServiceChecked", mode: BindingMode.TwoWay),
                new SecondaryButton
                {
                    Text = _translationService.Translate("TermsOfServiceRead"),
                    Margin = new Thickness(48, 8, 0, 16),
                    Padding = new Thickness(16, 0),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.End
                }.Bind(Button.CommandProperty, "TermsOfServiceCommand"),
            }
        };
    }
}
