/*
 * Builds a full-screen notice page in code with the CommunityToolkit markup extensions. The
 * constructor creates the view model, starts its load command and then assembles one fixed tree of
 * grids and stacks. Static text comes from TranslationService and never changes after
 * construction. Everything that depends on data is bound by property name (nameof) to the view
 * model and resolves against the page's binding context. These bound parts are the loading
 * spinner, the nearby location's name, address, opening, priority date and distance, and the route
 * and close commands. No view state is kept in the page itself.
 */
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

/// <summary>
/// Full-screen notice for a full parcel terminal: warning, emptying times, one nearby alternative
/// with route and distance, and a close button; all state comes from DalmeNixTerminalFullViewModel
/// through bindings.
/// </summary>
public class DalmeNixTerminalFullPage : BaseDalmeNixPage<DalmeNixTerminalFullViewModel>
{
    /// <summary>
    /// Names the outer grid's rows for Rows.Define and the .Row() extension; the member order gives
    /// the row index. Here Content is row 0 (Star) and SheetButtons is row 1 (Auto), so reordering
    /// the members moves the rows.
    /// </summary>
    private enum Row { Content, SheetButtons }

    /// <summary>
    /// Rows of the grid inside the scroll view. Content (0) holds the icon and texts, and
    /// OpenSituation (1) holds the emptying times and the alternative location.
    /// </summary>
    private enum ContentRow { Content, OpenSituation }

    /// <summary>
    /// Rows of the alternative-location grid. Title (0) is sized to its content, and Description
    /// (1) takes the remaining height.
    /// </summary>
    private enum LocationRow { Title, Description }

    /// <summary>
    /// Columns of the alternative-location grid. ContentInformation (0, Star) holds the text, and
    /// RouteButton (1, Auto) holds the route button and the distance, sized to their width.
    /// </summary>
    private enum Column { ContentInformation, RouteButton }

    /// <summary>
    /// The same serviceProvider goes to the base page, the view model and the PrimaryButton further
    /// down.
    /// </summary>
    public DalmeNixTerminalFullPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model is built here directly from the service provider, not resolved from it.
        // It must be assigned before the next line, because the load command is read from it.
        ViewModel = new DalmeNixTerminalFullViewModel(serviceProvider);
        // Execute() returns an observable, and Subscribe() with no handlers starts it and drops
        // its results and errors. The constructor does not wait for loading to finish, so the page
        // is built while data may still be arriving. Bound elements such as the spinner and the
        // alternative block then update through their bindings.
        ViewModel.LoadCommand.Execute().Subscribe();

        // The page title comes from a translation key and is set once; later language changes are
        // not picked up here.
        Title = TranslationService.Translate("DalmeNixTerminalFullPageTitle");

        // The outer grid gives all spare height to the scroll view (Star) and only the needed
        // height to the bottom button stack (Auto). So the separator and close button stay pinned
        // at the bottom while longer content scrolls above them. The close button binds to
        // CloseCommand. Top margin 16 plus padding 16 puts 32 units above the content and 16 on
        // the other sides.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                (Row.Content, Star),
                (Row.SheetButtons, Auto)
            ),

            Margin = new Thickness(0, 16, 0, 0),

            Padding = new Thickness(16),

            Children =
            {
                new PostScrollView
                {
                    // Inside the scroll view, this grid stacks the warning block over the "open
                    // situation" block. The lower stack uses VerticalOptions End, so it is aligned
                    // to the bottom of whatever height its row gets.
                    Content = new Grid
                    {
                        RowDefinitions = Rows.Define(
                            (ContentRow.Content, Star),
                            (ContentRow.OpenSituation, Auto)
                        ),

                        Children =
                        {
                            new VerticalStackLayout
                            {
                                // This is the warning block: the round icon, the large title and
                                // the description, each centred with 16 units between them. None
                                // of it is bound, so it shows the same text for every terminal.
                                Spacing = 16,

                                Children =
                                {
                                    new Border
                                    {
                                        // A CornerRadius of 50 on a 100 × 100 border is half the
                                        // side length, so the border is drawn as a full circle. If
                                        // the size changes, the radius must change with it to keep
                                        // the circle. The background is the warning signal colour,
                                        // and the icon uses black in both light and dark mode.
                                        StrokeShape = new RoundRectangle
                                        {
                                            CornerRadius = 50
                                        },

                                        HeightRequest = 100,
                                        WidthRequest = 100,

                                        HorizontalOptions = LayoutOptions.Center,

                                        Padding = new Thickness(0),

                                        BackgroundColor = AppColors.SignalWarning,

                                        Content = new PostIcon
                                        {
                                            Glyph = "M",
                                            GlyphColor = AppColors.Black,
                                            GlyphColorDark = AppColors.Black,
                                            GlyphSize = 200
                                        },
                                    },

                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.TitleLargeLabelStyle,

                                        HorizontalTextAlignment = TextAlignment.Center,
                                        HorizontalOptions = LayoutOptions.Center,

                                        Text = TranslationService.Translate("DalmeNixTerminalFullTitle")
                                    },

                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,

                                        HorizontalTextAlignment = TextAlignment.Center,
                                        HorizontalOptions = LayoutOptions.Center,

                                        Text = TranslationService.Translate("DalmeNixTerminalFullDescription")
                                    },
                                }
                            }
                            .Row(ContentRow.Content),

                            new VerticalStackLayout
                            {
                                Spacing = 8,
                                VerticalOptions = LayoutOptions.End,

                                Children =
                                {
                                    new VerticalStackLayout
                                    {
                                        // The emptying-times heading and description are plain
                                        // translated text. They are always visible, even while
                                        // loading or when no alternative was found.
                                        Spacing = 8,

                                        Children =
                                        {
                                            new Label
                                            {
                                                // The visibility rules in the lower stack are as
                                                // follows. The separator binds to HasNearbyLocation.
                                                // The ActivityIndicator is always running but is
                                                // only visible while IsBusy is true. The
                                                // alternatives stack after it is visible only when
                                                // both conditions below hold.
                                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,

                                                Text = TranslationService.Translate("DalmeNixTerminalFullEmptyingTimesTitle"),
                                            },

                                            new Label
                                            {
                                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,

                                                Text = TranslationService.Translate("DalmeNixTerminalFullEmptyingTimesDescription")
                                            },
                                        }
                                    },

                                    new Separator()
                                    .Bind(IsVisibleProperty, nameof(ViewModel.HasNearbyLocation)),

                                    new ActivityIndicator { IsRunning = true, IsEnabled = true }
                                        .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),

                                    new VerticalStackLayout
                                    {
                                        Spacing = 8,

                                        Children =
                                        {
                                            new Label
                                            {
                                                // The alternatives stack uses a multi-binding with
                                                // VariableMultiValueConverter and ConditionType All.
                                                // It is visible only when IsBusy inverted is true
                                                // and HasNearbyLocation is true. While loading
                                                // (IsBusy true), it is hidden and the spinner shows.
                                                // After loading with no location found, both this
                                                // stack and the separator stay hidden. With a
                                                // location found and loading done, both appear.
                                                Style = LabelAppStyleSheet.TitleSmallLabelStyle,

                                                Text = TranslationService.Translate("DalmeNixTerminalFullAlternativesTitle"),
                                            },

                                            new Label
                                            {
                                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,

                                                Text = TranslationService.Translate("DalmeNixTerminalFullAlternativesDescription"),
                                            },

                                            new Grid
                                            {
                                                Margin = new Thickness(0, 8),

                                                ColumnDefinitions = Columns.Define(
                                                    (Column.ContentInformation, Star),
                                                    (Column.RouteButton, Auto)
                                                ),

                                                RowDefinitions = Rows.Define(
                                                    (LocationRow.Title, Auto),
                                                    (LocationRow.Description, Star)
                                                ),

                                                Children =
                                                {
                                                    new VerticalStackLayout
                                                    {
                                                        // The location grid is 2 × 2. Name and address sit
                                                        // top-left and the route button sits top-right.
                                                        // Opening and priority-date lines sit bottom-left
                                                        // and the distance sits bottom-right. The route
                                                        // button binds to RouteCommand, has no border and no
                                                        // padding, and uses separate light and dark colours
                                                        // for its glyph and label.
                                                        Spacing = 8,

                                                        Children =
                                                        {
                                                            new Label
                                                            {
                                                                // Long location names are cut after three lines with
                                                                // a trailing ellipsis, so a long name cannot push
                                                                // the address far down. The address label below has
                                                                // no such limit.
                                                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,

                                                                LineBreakMode = LineBreakMode.TailTruncation,
                                                                MaxLines = 3
                                                            }.Bind(Label.TextProperty, nameof(ViewModel.NearbyLocationName)),

                                                            new Label
                                                            {
                                                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                                            }.Bind(Label.TextProperty, nameof(ViewModel.NearbyLocationAddress))
                                                        }
                                                    }
                                                    .Column(Column.ContentInformation)
                                                    .Row(LocationRow.Title),

                                                    new ExtendedButton
                                                        {
                                                            HorizontalOptions = LayoutOptions.End,
                                                            VerticalOptions = LayoutOptions.Center,

                                                            Text = TranslationService.Translate("DalmeNixTerminalFullRoute"),

                                                            Glyph = "Ķ",
                                                            GlyphColor = AppColors.Black60,
                                                            GlyphColorDark = AppColors.Black20,
                                                            GlyphSize = 30,
                                                            LabelColor = AppColors.Black60,
                                                            LabelColorDark = AppColors.Black20,

                                                            HasBorder = false,
                                                            Padding = new Thickness(0)
                                                        }
                                                        .Bind(ExtendedButton.CommandProperty, nameof(ViewModel.RouteCommand))
                                                        .Column(Column.RouteButton)
                                                        .Row(LocationRow.Title),

                                                    new VerticalStackLayout
                                                    {
                                                        Spacing = 0,

                                                        Children =
                                                        {
                                                            new Label
                                                            {
                                                                // The text is built from two spans: a fixed
                                                                // translated prefix in body style and the bound
                                                                // NearbyLocationOpenedUp value in the bolder label
                                                                // style. The whole label binds IsVisible to the same
                                                                // property through IsStringNotNullOrEmptyConverter.
                                                                // When the value is null or empty, the label and its
                                                                // prefix are hidden, rather than the prefix showing
                                                                // with nothing after it.
                                                                FormattedText = new FormattedString
                                                                {
                                                                    Spans =
                                                                    {
                                                                        new Span
                                                                        {
                                                                            // The prefix is translated once at construction.
                                                                            // Only the second span follows the view model.
                                                                            Text = TranslationService.Translate("DalmeNixTerminalFullOpenedUp"),

                                                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                                                        },

                                                                        new Span
                                                                        {
                                                                            Style = LabelAppStyleSheet.LabelLargeLabelStyle
                                                                        }.Bind(Span.TextProperty, nameof(ViewModel.NearbyLocationOpenedUp))
                                                                    }
                                                                }
                                                            }.Bind(IsVisibleProperty, nameof(ViewModel.NearbyLocationOpenedUp), converter: new IsStringNotNullOrEmptyConverter()),

                                                            new Label
                                                            {
                                                                FormattedText = new FormattedString()
                                                                {
                                                                    Spans =
                                                                    {
                                                                        new Span
                                                                        {
                                                                            // This follows the same pattern as the opening line
                                                                            // above, with a fixed prefix span and a bound value
                                                                            // span. The label is hidden when
                                                                            // NearbyLocationPriorityLastDate is null or empty.
                                                                            // The two lines are independent, so either, both or
                                                                            // neither can show; the stack uses Spacing 0 so they
                                                                            // sit directly under each other.
                                                                            Text = TranslationService.Translate("DalmeNixTerminalFullClosingDatePriority"),

                                                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                                                        },

                                                                        new Span
                                                                        {
                                                                            Style = LabelAppStyleSheet.LabelLargeLabelStyle
                                                                        }.Bind(Span.TextProperty, nameof(ViewModel.NearbyLocationPriorityLastDate))
                                                                    }
                                                                }
                                                            }.Bind(IsVisibleProperty, nameof(ViewModel.NearbyLocationPriorityLastDate), converter: new IsStringNotNullOrEmptyConverter()),
                                                        }
                                                    }.Column(Column.ContentInformation).Row(LocationRow.Description),

                                                    new HorizontalStackLayout
                                                    {
                                                        HorizontalOptions = LayoutOptions.End,
                                                        VerticalOptions = LayoutOptions.Center,

                                                        Children =
                                                        {
                                                            new PostIcon
                                                            {
                                                                // The distance row pairs an icon with the bound
                                                                // NearbyLocationDistance text, both centred
                                                                // vertically. Unlike the two lines beside it, it has
                                                                // no visibility binding of its own. It therefore
                                                                // shows, possibly with empty text, whenever the
                                                                // alternatives block itself is visible.
                                                                VerticalOptions = LayoutOptions.Center,

                                                                GlyphSize = 30,
                                                                Glyph = "ķ"
                                                            },

                                                            new Label
                                                            {
                                                                VerticalOptions = LayoutOptions.Center,

                                                                Style = LabelAppStyleSheet.LabelLargeLabelStyle
                                                            }.Bind(Label.TextProperty, nameof(ViewModel.NearbyLocationDistance))
                                                        }
                                                    }.Column(Column.RouteButton).Row(LocationRow.Description)
                                                }
                                            }
                                        }
                                    }
                                    .Bind(IsVisibleProperty,
                                        new List<BindingBase>
                                        {
                                            new Binding(nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter()),
                                            new Binding(nameof(ViewModel.HasNearbyLocation))
                                        },
                                        new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                                }
                            }.Row(ContentRow.OpenSituation),
                        },
                    }
                }.Row(Row.Content),

                new VerticalStackLayout
                {
                    Spacing = 8,
                    VerticalOptions = LayoutOptions.End,

                    Children =
                    {
                        new Separator(),

                        new PrimaryButton(serviceProvider)
                        {
                            Text = TranslationService.Translate("DalmeNixTerminalFullButtonText")
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.CloseCommand))
                    }
                }.Row(Row.SheetButtons)
            }
        };
    }
}
