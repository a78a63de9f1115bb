/*
 * Builds an info popup's content: a message label whose text, colour and alignment come from the
 * view model, above a full-width white close button. The button takes its text and command from
 * the view model and is hidden whenever the close text is empty.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.Popups
{
    public class InfoPopupView : ReactiveContentView<InfoPopupViewModel>
    {
        public InfoPopupView(IServiceProvider serviceProvider, InfoPopupViewModel viewModel)
        {
            // The view model is checked for null before any child control or binding is created.
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(InfoPopupViewModel));

            // The bindings give only property names, so they resolve against the view's binding
            // context. With a null or empty CloseButtonText, the converter makes IsVisible false
            // and only the message shows.
            Content = new VerticalStackLayout
            {
                Margin = 0,
                Children =
                    {
                        new Label { Margin = 16, Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                            .Bind(Label.TextProperty, nameof(ViewModel.InfoText))
                            .Bind(Label.TextColorProperty, nameof(ViewModel.InfoTextColor))
                            .Bind(Label.HorizontalTextAlignmentProperty, nameof(ViewModel.InfoTextAlignment)),
                        new PrimaryButton(serviceProvider)
                        {
                            CornerRadius = 0,
                            BorderColor = Colors.White,
                            Background = Colors.White,
                            TextColor = Colors.Black,
                            HeightRequest = 48
                        }
                        .Bind(Button.TextProperty, nameof(ViewModel.CloseButtonText))
                        .Bind(IsVisibleProperty, nameof(ViewModel.CloseButtonText), converter: new IsStringNotNullOrEmptyConverter())
                        .Bind(Button.CommandProperty, nameof(ViewModel.CloseCommand)),
                    }
            };
        }
    }
}
