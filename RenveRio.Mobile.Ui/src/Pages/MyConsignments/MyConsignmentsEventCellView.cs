/*
 * Builds one row of a consignment's event timeline on a grid of three rows and three columns.
 * Column 0 draws the track: a round yellow icon in the top row, with yellow vertical lines and an
 * upward chevron below it that are hidden when IsLastEvent is true. Column 1 holds the timestamp,
 * and column 2 stacks the title, the subtitle and two customs info buttons. Every value comes from
 * string-path bindings against whatever BindingContext the cell receives. One shared data trigger
 * switches the three labels to a larger style for the first event.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public class MyConsignmentsEventCellView : ContentView
{
    /// <summary>
    /// Resolved once in the constructor and used only while building the view, to set the captions
    /// of the customs buttons.
    /// </summary>
    private readonly ITranslationService _translationService;

    /// <summary>
    /// The provider must supply an ITranslationService, or GetRequiredService throws before any
    /// layout is built; the same provider is also handed to each InfoTextButtonView.
    /// </summary>
    public MyConsignmentsEventCellView(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // Column 0 is Auto, so it takes the width of its widest child, the 20-unit icon. Column 2
        // is Star, so it gets whatever width the timestamp leaves. The right padding of 8 keeps
        // text off the edge.
        Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto, Star, Auto),
                ColumnDefinitions = Columns.Define(Auto, Auto, Star),
                Padding = new Thickness(0, 0, 8, 0),
                RowSpacing = 0,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new Grid
                    {
                        // Connector towards the next event: a 2-unit yellow line with a chevron on
                        // top, both centred in column 0. The polyline points (0,6), (6,0) and
                        // (12,6) form a 12-unit wide arrowhead pointing up. The inverted
                        // IsLastEvent binding hides the connector for the last event.
                        Margin = new Thickness(0, 4, 0, 0),
                        Children = {
                            new Grid
                            {
                                Margin = new Thickness(0, 2, 0, 0),
                                WidthRequest = 2,
                                BackgroundColor = AppColors.PostYellow,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Fill
                            },
                            new Polyline
                            {
                                Stroke = AppColors.PostYellow,
                                StrokeThickness = 2,
                                StrokeLineJoin = PenLineJoin.Miter,
                                HorizontalOptions = LayoutOptions.Center,
                                Points = new PointCollection(new List<Point> { new Point(0, 6), new Point(6, 0), new Point(12, 6) }.ToArray())
                            },
                        }
                    }
                    .Bind(IsVisibleProperty, "IsLastEvent", converter: new InvertedBoolConverter())
                    .Column(0)
                    .Row(1),
                    new Grid
                    {
                        Margin = new Thickness(0, 8, 0, 0),
                        WidthRequest = 2,
                        MinimumHeightRequest = 30,
                        BackgroundColor = AppColors.PostYellow,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Fill
                    }
                    .Bind(IsVisibleProperty, "IsLastEvent", converter: new InvertedBoolConverter())
                    .Column(0)
                    .Row(1)
                    .RowSpan(2)
                }
            }
            .Invoke(grid =>
            {
                // Screen readers get the timestamp and the title joined by a single space through
                // the "{0} {1}" format, while the subtitle is exposed separately as the hint.
                var multiBinding = new MultiBinding
                {
                    Bindings = new System.Collections.ObjectModel.Collection<BindingBase> {
                        new Binding("EventTimestamp"),
                        new Binding("EventTitle"),
                    },
                    StringFormat = "{0} {1}"
                };
                grid.SetBinding(SemanticProperties.DescriptionProperty, multiBinding);
            })
            .Bind(SemanticProperties.HintProperty, "EventSubtitle")

        //Icon
            .Invoke(grid =>
            {
                // A 20 by 20 border with corner radius 10 renders as a circle, centred in column 0
                // so that its middle lines up with the 2-unit tracks below it.
                grid.Add(new Border()
                {
                    StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle() { CornerRadius = 10 },
                    Padding = (Microsoft.Maui.Thickness)0,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Center,
                    BackgroundColor = AppColors.PostYellow,
                    Content = new PostIcon()
                    {
                        Glyph = "N",
                        GlyphColor = AppColors.Black,
                        GlyphColorDark = AppColors.Black,
                        Margin = (Microsoft.Maui.Thickness)2,
                    }
                }, column: 0, row: 0);

                var timestampLabel = new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(16, 0, 8, 0),
                    VerticalTextAlignment = TextAlignment.Start
                }
                          .Bind(Label.TextProperty, "EventTimestamp");

                var titleLabel = new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(16, 0, 8, 0),
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.WordWrap
                }
                          .Bind(Label.TextProperty, "EventTitle");

                // The subtitle collapses when EventSubtitle is null or empty, so an event without
                // one leaves no blank line under its title.
                var subtitleLabel = new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(16, 0, 8, 0),
                    VerticalTextAlignment = TextAlignment.Start,
                    LineBreakMode = LineBreakMode.WordWrap
                }
                          .Bind(Label.TextProperty, "EventSubtitle")
                          .Bind(IsVisibleProperty, "EventSubtitle", converter: new IsStringNotNullOrEmptyConverter());

                // One trigger instance is attached to all three labels. While IsFirstEvent is
                // true, it replaces their BodyMedium style with LabelLargeLabelStyle, and the
                // explicit style comes back when the value turns false.
                var firstEventLabelFormatTrigger = new DataTrigger(typeof(Label))
                {
                    Value = true,
                    Binding = new Binding
                    {
                        Path = "IsFirstEvent",
                    }
                };
                var firstEventLabelFormatSetter = new Setter
                {
                    Property = VisualElement.StyleProperty,
                    Value = LabelAppStyleSheet.LabelLargeLabelStyle
                };
                // Clearing first guarantees that the trigger carries only this one style setter.
                firstEventLabelFormatTrigger.Setters.Clear();
                firstEventLabelFormatTrigger.Setters.Add(firstEventLabelFormatSetter);

                subtitleLabel.Triggers.Add(firstEventLabelFormatTrigger);
                titleLabel.Triggers.Add(firstEventLabelFormatTrigger);
                timestampLabel.Triggers.Add(firstEventLabelFormatTrigger);

                // Spanning all three rows keeps the top-aligned timestamp beside the whole event
                // text in column 2.
                grid.Add(timestampLabel.Column(1).Row(0).RowSpan(3));

                // The title, the subtitle and the import and export customs buttons stack in
                // column 2 across rows 0 and 1. Each button is shown by its Show flag and runs the
                // matching Open command bound from the item.
                grid.Add(new VerticalStackLayout
                {
                    Children = {
                        titleLabel,
                        subtitleLabel,
                        new InfoTextButtonView(serviceProvider)
                            {
                                Margin = new Thickness(16, 16, 16, 8),
                                Text = _translationService.Translate("MyConsignmentDetailsCustomsImportDetailsText")
                            }
                            .Bind(IsVisibleProperty, "ShowImportCustomsInfo")
                            .Bind(InfoTextButtonView.ClickedCommandProperty , "OpenImportCustomsInfoCommand"),
                        new InfoTextButtonView(serviceProvider)
                            {
                                Margin = new Thickness(16, 16, 16, 8),
                                Text = _translationService.Translate("MyConsignmentDetailsCustomsExportDetailsText")
                            }
                            .Bind(IsVisibleProperty, "ShowExportCustomsInfo")
                            .Bind(InfoTextButtonView.ClickedCommandProperty , "OpenExportCustomsInfoCommand")
                    }
                }.RowSpan(2).Row(0).Column(2));
            });
    }
}
