/*
 * Builds the screen shown after a failed connection check: an icon, a heading, two status rows, a
 * help section and a bottom button that runs CheckConnectionCommand. The page keeps no state of
 * its own. Every changing value flows from the injected NoConnectionPageViewModel through
 * bindings, so the view model only has to raise property changes. IsBusy is the shared switch:
 * while it is true, both status rows and the button show their loading state and the help section
 * is hidden.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

/// <summary>
/// The generic base fixes the view model type to NoConnectionPageViewModel; ILogoPage adds no
/// member in this class.
/// </summary>
public class NoConnectionPage : BasePage<NoConnectionPageViewModel>, ILogoPage
{
    /// <summary>
    /// The view model is injected rather than created here. serviceProvider goes to the base and to
    /// ExternalLinkView and PrimaryButton, which take it in their constructors.
    /// </summary>
    public NoConnectionPage(IServiceProvider serviceProvider, NoConnectionPageViewModel viewModel) : base(
        serviceProvider)
    {
        // This must be assigned before any control is built, because most bindings below pass
        // ViewModel as their explicit source and read the reference at that moment; set later,
        // they would have no source.
        ViewModel = viewModel;

        // The root grid has one column and two rows. The Star row gives the scrolling content all
        // the height left over, and the Auto row sizes the button block to its content at the
        // bottom. For example, an 800-unit-tall page with a 64-unit button block and the 16 margin
        // leaves 800 − 32 − 64 = 704 for the scroll area.
        var contentGridDescription = new Grid()
        {
            ColumnDefinitions = Columns.Define(Star),
            RowDefinitions = Rows.Define(Star, Auto),
            Margin = 16,
            ColumnSpacing = 0,
            RowSpacing = 0
        };

        // This is added without Row, so it lands in row 0. The inner grid repeats the Star/Auto
        // split: the icon, heading and status rows go in row 0, and the help block in row 1. Each
        // StatusView takes its state and text from its own pair of properties and shares IsBusy.
        // The link hides when ExternalLinkUrl is null or empty. The help block needs every value
        // true: StatusInternetConnection true and inverted IsBusy true. With IsBusy true it stays
        // hidden whatever the connection status.
        contentGridDescription.Add(new ScrollView
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            }
            .AddScrollViewContent(new Grid
                {
                    ColumnDefinitions = Columns.Define(Star),
                    RowDefinitions = Rows.Define(Star, Auto),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                }
                .AddChild(new VerticalStackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill
                    }
                    .AddChild(new PostIcon
                        {
                            Margin = new Thickness(0, 16),
                            BackgroundColor = Colors.Transparent,
                            HeightRequest = 84,
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Center,
                            WidthRequest = 84,
                            GlyphSize = 84
                        }
                        .Bind(PostIcon.GlyphProperty,
                            "Glyph", source: ViewModel)
                    )
                    .AddChild(new Label
                        {
                            VerticalOptions = LayoutOptions.Start,
                            HorizontalOptions = LayoutOptions.Center,
                            HorizontalTextAlignment = TextAlignment.Center,
                            VerticalTextAlignment = TextAlignment.Start,
                            Margin = new Thickness(0, 0, 0, 16),
                            Style = LabelAppStyleSheet.TitleLargeLabelStyle
                        }
                        .Bind(Label.TextProperty,
                            nameof(NoConnectionPageViewModel.HeaderLabelText)))
                    .AddChild(new StatusView
                        {
                            Margin = new Thickness(0, 0, 0, 4)
                        }
                        .Bind(StatusView.EnabledProperty,
                            nameof(NoConnectionPageViewModel.StatusInternetConnection), source: ViewModel)
                        .Bind(StatusView.IsLoadingProperty,
                            nameof(NoConnectionPageViewModel.IsBusy), source: ViewModel)
                        .Bind(StatusView.TextProperty,
                            nameof(NoConnectionPageViewModel.StatusInternetConnectionText), source: ViewModel)
                    )
                    .AddChild(new StatusView()
                        .Bind(StatusView.EnabledProperty,
                            nameof(NoConnectionPageViewModel.StatusPostConnection), source: ViewModel)
                        .Bind(StatusView.IsLoadingProperty,
                            nameof(NoConnectionPageViewModel.IsBusy), source: ViewModel)
                        .Bind(StatusView.TextProperty,
                            nameof(NoConnectionPageViewModel.StatusPostConnectionText), source: ViewModel)
                    )
                    .Row(0)
                )
                .AddChild(new VerticalStackLayout
                    {
                        Margin = new Thickness(0, 16)
                    }
                    .AddChild(new BulletList()
                        {
                            ListItemFontSize = 14,
                            ListItemMargin = new Thickness(0, 2, 0, 2),
                            VerticalOptions = LayoutOptions.End
                        }
                        .Bind(BulletList.ItemsProperty,
                            nameof(NoConnectionPageViewModel.BulletListItems), source: ViewModel)
                    )
                    .AddChild(new ExternalLinkView(serviceProvider)
                        {
                            GlyphSize = 24,
                            VerticalOptions = LayoutOptions.End
                        }
                        .Bind(ExternalLinkView.TextProperty,
                            nameof(NoConnectionPageViewModel.ExternalLinkText), source: ViewModel)
                        .Bind(ExternalLinkView.ExternalLinkProperty,
                            nameof(NoConnectionPageViewModel.ExternalLinkUrl), source: ViewModel)
                        .Bind(ExternalLinkView.IsVisibleProperty,
                            nameof(NoConnectionPageViewModel.ExternalLinkUrl),
                            converter: new IsStringNotNullOrEmptyConverter(), source: ViewModel)
                    )
                    .Bind(VisualElement.IsVisibleProperty,
                        new List<BindingBase>
                        {
                            new Binding(nameof(NoConnectionPageViewModel.StatusInternetConnection),
                                source: ViewModel),
                            new Binding(nameof(NoConnectionPageViewModel.IsBusy),
                                converter: new InvertedBoolConverter(), source: ViewModel)
                        },
                        new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                    .Row(1)))
        );

        // This is placed in the Auto row. LoadingIndicatorOnButton wraps a PrimaryButton and takes
        // its text, loading state and tap command from the view model. Its IsLoading follows
        // IsBusy, the same flag that hides the help section.
        contentGridDescription.Add(new VerticalStackLayout()
            .AddChild(new LoadingIndicatorOnButton()
                {
                    Button = new PrimaryButton(serviceProvider)
                    {
                        VerticalOptions = LayoutOptions.End,
                        HorizontalOptions = LayoutOptions.Fill
                    },
                    IndicatorAlignment = LayoutOptions.Start
                }
                .Bind(LoadingIndicatorOnButton.IsLoadingProperty,
                    nameof(NoConnectionPageViewModel.IsBusy), source: ViewModel)
                .Bind(LoadingIndicatorOnButton.TextProperty,
                    nameof(NoConnectionPageViewModel.ButtonText), source: ViewModel)
                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty,
                    nameof(NoConnectionPageViewModel.CheckConnectionCommand), source: ViewModel)
            )
            .Row(1));

        Content = contentGridDescription;
    }
}
