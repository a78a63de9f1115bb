/*
 * Builds a tab that lists the view model's Services, showing each entry as a title, a nested list
 * of text lines and a separator. Everything is wrapped in an EventableView, which the constructor
 * hands to the base tab. The outer list binds with the view model as its explicit source. The
 * title and inner list inside each entry bind against that entry as their binding context.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;

public class ServicesTab : BaseTab
{
    public ServicesTab(LocationDetailViewModel viewModel)
    {
        // TopMargin comes from BaseTab and spaces the content below the tab header.
        var eventableView = new EventableView { Margin = TopMargin };

        eventableView.Content = new VerticalStackLayout
        {
            Spacing = 8,

            Children =
            {
                new VerticalStackLayout
                {
                   Spacing = 0

                }.Bind(BindableLayout.ItemsSourceProperty, nameof(LocationDetailViewModel.Services), source: viewModel)
                 .SetItemTemplate(new DataTemplate(() =>
                {
                    // This template runs once per Services item, and the item becomes the binding
                    // context for every binding inside it.
                    return new VerticalStackLayout
                    {
                        Spacing = 8,

                        Children =
                        {
                            new Label()
                            {
                                Style =  LabelAppStyleSheet.TitleSmallLabelStyle,
                                Margin = new (16, 16, 16, 0)
                            }.Bind(Label.TextProperty, "Title"),

                            new VerticalStackLayout
                            {
                                Padding = new (16,0),
                                Spacing = 8,
                            }.Bind(BindableLayout.ItemsSourceProperty,nameof(LocationDetailViewModel.Services))
                            .SetItemTemplate(new DataTemplate(() =>
                            {
                                // The "." path binds the label's text to the inner list item
                                // itself rather than to a property of it.
                                return new Label
                                {
                                    Style= LabelAppStyleSheet.BodyMediumLabelStyle
                                }.Bind(Label.TextProperty, ".");
                            })),

                            new Separator
                            {
                                Margin = new (0,8,0,0)
                            }
                        }
                    };
                }))
            },
        };
        // The assignment comes after the whole view tree is built, so the base tab receives
        // finished content.
        EventableView = eventableView;
    }
}
