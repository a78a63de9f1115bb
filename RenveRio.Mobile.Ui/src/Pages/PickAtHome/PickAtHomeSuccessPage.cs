/*
 * Shows a confirmation screen inside a scroll view, with two action buttons pinned below it. The
 * scroll view holds a coloured icon, a title, an HTML description, an optional second description
 * and an add-to-my-consignments control. The view model is built directly from the service
 * provider and the PickAtHomeSuccessMessage passed in. All text, visibility and commands come from
 * bindings to that view model, and the private Row and ContentRow enums supply the grid row
 * indices.
 */
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.PickAtHome;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.PickAtHome;

public class PickAtHomeSuccessPage : BasePickAtHomePage<PickAtHomeSuccessViewModel>
{
    public PickAtHomeSuccessPage(IServiceProvider serviceProvider, PickAtHomeSuccessMessage message) : base(serviceProvider)
    {
        // The message goes straight into the view model constructor, so each page gets its own
        // view model built from the data it was opened with.
        ViewModel = new PickAtHomeSuccessViewModel(serviceProvider, message);
        // Unlike the rest of the page's text, the title is a fixed translated string and is not
        // bound, so it does not vary with the message.
        Title = TranslationService.Translate("PickAtHomeSuccessPageTitle");

        // The Content row is Star and the Footer row is Auto, so the buttons take only their own
        // height at the bottom while the scroll view fills the rest.
        Content = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = Rows.Define(
                (Row.Content, Star),
                (Row.Footer, Auto)),
            Children =
            {
                new PostScrollView
                {
                    // Every inner row is sized Auto except Description2, the only Star row, which
                    // takes any height this grid has left over.
                    Content = new Grid()
                    {
                        RowSpacing = 0,
                        RowDefinitions = Rows.Define(
                            (ContentRow.Icon, Auto),
                            (ContentRow.Title, Auto),
                            (ContentRow.Description, Auto),
                            (ContentRow.Description2, Star),
                            (ContentRow.AddToMyConsignments, Auto)),
                        Children =
                        {
                            new VerticalStackLayout()
                            {
                                Spacing = 16,
                                Children =
                                {
                                    new Frame()
                                    {
                                        // A 100 by 100 frame with CornerRadius 50, half its size,
                                        // draws as a circle. Zero padding leaves that whole area
                                        // to the 70-point glyph.
                                        Margin = 25,
                                        Padding = new Microsoft.Maui.Thickness(0),
                                        HeightRequest = 100,
                                        WidthRequest = 100,
                                        HasShadow = false,
                                        BackgroundColor = AppColors.SignalSuccess,
                                        CornerRadius = 50,
                                        HorizontalOptions = LayoutOptions.Center,
                                        Content = new PostIcon()
                                        {
                                            Glyph = "N",
                                            GlyphSize = 70,
                                            GlyphColor = Colors.White,
                                        }
                                    }
                                }
                            }
                            .Row(ContentRow.Icon),
                            new Label()
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle,
                            }
                            .Row(ContentRow.Title)
                            .Bind(Label.TextProperty, "Title"),
                            new Label()
                            {
                                TextType = TextType.Html,
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Microsoft.Maui.Thickness(16, 0),
                            }
                            .Row(ContentRow.Description)
                            .Bind(Label.TextProperty, "Description"),
                            new Label
                            {
                                Margin = new Microsoft.Maui.Thickness(0, 16, 0, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                            }
                            .Row(ContentRow.Description2)
                            .Bind(Label.TextProperty, "Description2")
                            .Bind(IsVisibleProperty, nameof(ViewModel.Description2), converter: new IsStringNotNullOrEmptyConverter()),
                            new AddToMyConsignmentsView(serviceProvider)
                            {
                                VerticalOptions = LayoutOptions.Center,
                                Margin = new Microsoft.Maui.Thickness(16),
                            }
                            .Bind(AddToMyConsignmentsView.ClickedCommandProperty, nameof(ViewModel.AddConsignmentToMyConsignmentsCommand))
                            .Bind(AddToMyConsignmentsView.SuccessfulAddedProperty, nameof(ViewModel.SuccessfulAdded))
                            .Bind(AddToMyConsignmentsView.IsLoadingProperty, nameof(ViewModel.AddToMyConsignmentsIsLoading))
                            .Bind(IsVisibleProperty, nameof(ViewModel.ShowAddToMyConsignments))
                            .Row(ContentRow.AddToMyConsignments),
                        }
                    },
                }.Row(Row.Content),
                new VerticalStackLayout()
                {
                    Padding = new Microsoft.Maui.Thickness(16),
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton()
                        {
                            // Both buttons fill the footer width. The secondary button is added
                            // first, so the primary button sits below it. Its 16-point top margin
                            // separates it from the scroll area.
                            HorizontalOptions = LayoutOptions.Fill,
                            Margin = new Microsoft.Maui.Thickness(0, 16, 0, 0),
                        }
                        .Bind(Button.TextProperty, nameof(ViewModel.UseLaterCommandText))
                        .Bind(Button.CommandProperty, nameof(ViewModel.UseLaterCommand)),
                        new PrimaryButton(serviceProvider)
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                        }
                        .Bind(Button.TextProperty, nameof(ViewModel.UseNowCommandText))
                        .Bind(Button.CommandProperty, nameof(ViewModel.UseNowCommand)),
                    },
                }
                .Row(Row.Footer),
            }
        };
    }

    /// <summary>
    /// Rows.Define and .Row() use these enum values as row indices, so Content is row 0 and Footer
    /// is row 1. Reordering the members changes which row each view lands in.
    /// </summary>
    private enum Row
    {
        Content,
        Footer,
    }

    /// <summary>
    /// .Row(ContentRow.X) places a view at the integer value of X (0 to 4), so the member order
    /// must match the order of the Rows.Define call above.
    /// </summary>
    private enum ContentRow
    {
        Icon,
        Title,
        Description,
        /// <summary>
        /// The Description2 label is hidden when its bound text is null or empty, leaving this Star
        /// row without visible content.
        /// </summary>
        Description2,
        /// <summary>
        /// Holds AddToMyConsignmentsView, whose visibility, loading state, success flag and click
        /// command all bind to the view model.
        /// </summary>
        AddToMyConsignments,
    }
}
