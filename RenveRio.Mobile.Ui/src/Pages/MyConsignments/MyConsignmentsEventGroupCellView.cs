/*
 * Builds a group of timeline events: a header with the group name between two separators, followed
 * by one MyConsignmentsEventCellView per entry in EventCellViewModels. A short yellow line above
 * the header continues the track from the previous group and is hidden when IsFirstGroup is true.
 * The item template captures the service provider passed in, so every cell it creates can resolve
 * its own services.
 */
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public class MyConsignmentsEventGroupCellView : ContentView
{
    public MyConsignmentsEventGroupCellView(IServiceProvider serviceProvider)
    {
        Content = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Grid
                {
                    // Row 0 holds the connector line from the previous group and row 1 holds the
                    // header. Through the AddDataTrigger extension, the header is tied to a
                    // TranslationY of 4 by way of an IsFirstGroup binding negated by
                    // NegativeBooleanConverter.
                    RowDefinitions = Rows.Define(Auto, Auto),
                    Margin = new Thickness(0),
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.Fill,
                    Children =
                    {
                        new Grid {
                            // A margin of 9 plus a width of 2 puts this line over units 9 to 11,
                            // centred at 10. That is the centre of the 20-unit round icon in each
                            // event cell's first column, so the track looks continuous.
                            WidthRequest = 2,
                            BackgroundColor = AppColors.PostYellow,
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Fill,
                            Margin = new Thickness(9, 0, 0, 0)
                        }.Row(0).Bind(IsVisibleProperty, "IsFirstGroup", converter: new InvertedBoolConverter()),

                        new Grid {
                            RowDefinitions = Rows.Define(Auto),
                            ColumnDefinitions = Columns.Define(Star, Auto, Star),
                            Margin = new Thickness(35, 0),
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.Fill,
                            Children =
                            {
                                new Separator {
                                    // The Star columns on both sides share equally the width left
                                    // by the auto-sized group name, so the two half-unit
                                    // separators sit symmetrically around it.
                                    HeightRequest = 0.5,
                                }.Row(0).Column(0),

                                new Label {
                                    Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                                    Margin = 8,
                                    HorizontalOptions = LayoutOptions.Center,
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    LineBreakMode = LineBreakMode.WordWrap
                                }.Row(0).Column(1).Bind(Label.TextProperty, "GroupName"),

                                new Separator {
                                    HeightRequest = 0.5,
                                }.Row(0).Column(2),
                            },
                        }
                        .Row(1).AddDataTrigger(new Binding(){Path="IsFirstGroup",Converter = new NegativeBooleanConverter()}, Grid.TranslationYProperty, true, 4)
                    }
                },

                new VerticalStackLayout()
                    {
                        Margin = new Thickness(0),
                        Spacing = 8
                    }
                    .Bind(BindableLayout.ItemsSourceProperty, "EventCellViewModels")
                    .Invoke(
                        verticalStackLayout => BindableLayout.SetItemTemplate(verticalStackLayout, new DataTemplate(() =>
                            {
                                // Each item gets a new cell with the item as its BindingContext,
                                // so string paths in the cell such as EventTitle resolve against
                                // that view model.
                                var myConsignmentsEventCellView = new MyConsignmentsEventCellView(serviceProvider);
                                // The item's own IsVisible property can hide a single event
                                // without removing it from EventCellViewModels.
                                myConsignmentsEventCellView.SetBinding(
                                    VisualElement.IsVisibleProperty, "IsVisible");
                                return myConsignmentsEventCellView;
                            }
                        ))
                    )
            },
        };
    }
}
