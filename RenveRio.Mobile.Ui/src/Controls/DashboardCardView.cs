/*
 * Lists the cards of a DashboardCardViewModel as rows of a bindable layout inside one rounded,
 * theme-coloured border. A change of the generated Dashboard property moves the PropertyChanged
 * and CollectionChanged handlers from the old view model to the new one, sets the Cards list as
 * the items source and marks the first and last card. The view is hidden whenever there are no
 * cards.
 */
using System.ComponentModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
/// The tiles of a dashboard tab: one row per card of <see cref="Dashboard"/> (glyph, title,
/// subtitle), in one rounded box; a tap runs the card's command. When the view model sets
/// Refresh, the first and last cards are marked and the flag is reset.
/// </summary>
public partial class DashboardCardView : ContentView
{
#pragma warning disable IDE0052 // Remove unread private members
    /// <summary>
    /// The source generator builds the public bindable Dashboard property from this field and calls
    /// OnDashboardChanged when its value changes.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnDashboardChanged))]
    private readonly DashboardCardViewModel _dashboard;
#pragma warning restore IDE0052 // Remove unread private members

    private readonly VerticalStackLayout _cards;
    /// <summary>
    /// Holds the view model whose events are hooked, so the handlers can still be removed after
    /// Dashboard already holds the new value.
    /// </summary>
    private DashboardCardViewModel? _subscribed;

    public DashboardCardView()
    {
        // One converter instance is shared by every row the template creates.
        var isStringNotNullOrEmpty = new IsStringNotNullOrEmptyConverter();

        _cards = new VerticalStackLayout { Spacing = 0 };
        // Each card becomes a grid: glyph in the left column, title and subtitle on the right, and
        // a separator below spanning both columns that is hidden for the last card. A tap runs the
        // card's Command, and the title doubles as the screen-reader description.
        BindableLayout.SetItemTemplate(_cards, new DataTemplate(() => new Grid
        {
            ColumnDefinitions = Columns.Define(Auto, Star),
            RowDefinitions = Rows.Define(Auto, Auto),
            ColumnSpacing = 16,
            RowSpacing = 0,
            MinimumHeightRequest = 48,
            Children =
            {
                new PostIcon
                {
                    GlyphSize = 32,
                    Margin = new Thickness(16, 16, 0, 16),
                    VerticalOptions = LayoutOptions.Center
                }
                    .Bind(PostIcon.GlyphProperty, nameof(DashboardCard.Glyph))
                    .Row(0).Column(0),
                new VerticalStackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(0, 16, 16, 16),
                    VerticalOptions = LayoutOptions.Center,
                    Children =
                    {
                        new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }
                            .Bind(Label.TextProperty, nameof(DashboardCard.Title)),
                        new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                            .Bind(Label.TextProperty, nameof(DashboardCard.Subtitle))
                            .Bind(IsVisibleProperty, nameof(DashboardCard.Subtitle), converter: isStringNotNullOrEmpty)
                    }
                }.Row(0).Column(1),
                new Separator()
                    .AppThemeColorBinding(BackgroundColorProperty, StyleConstants.DashboardBackgroundColor, StyleConstants.DashboardBackgroundColorDark)
                    .Bind(IsVisibleProperty, nameof(DashboardCard.IsLastItem), converter: new InvertedBoolConverter())
                    .Row(1).Column(0).ColumnSpan(2)
            }
        }
            .BindTapGesture(nameof(DashboardCard.Command))
            .Bind(SemanticProperties.DescriptionProperty, nameof(DashboardCard.Title))
            .SetAccessibilityIsInAccessibleTree(true)
            .SetAccessibilityIsButton(true)));

        Content = new Border
        {
            StrokeThickness = 0,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.MenuListCornerRadius
            },
            Content = _cards
        }.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.DashboardCardBackgroundColor, StyleConstants.DashboardCardBackgroundColorDark);

        // Stays hidden until a view model with at least one card arrives.
        IsVisible = false;
    }

    /// <summary>
    /// Shows the cards of the new view model and follows its Refresh flag.
    /// </summary>
    private void OnDashboardChanged()
    {
        // Unhooks the previous view model first, so a replaced one no longer drives this view.
        if (_subscribed != null)
        {
            _subscribed.PropertyChanged -= OnDashboardPropertyChanged;
            _subscribed.Cards.CollectionChanged -= OnCardsChanged;
        }

        _subscribed = Dashboard;
        // A null Dashboard sets a null items source, which empties the list.
        BindableLayout.SetItemsSource(_cards, Dashboard?.Cards);

        if (_subscribed != null)
        {
            _subscribed.PropertyChanged += OnDashboardPropertyChanged;
            _subscribed.Cards.CollectionChanged += OnCardsChanged;
        }

        // This also sets IsVisible, so a new view model with no cards hides the view.
        MarkEnds();
    }

    private void OnDashboardPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a true Refresh acts; if setting it back to false raises PropertyChanged again, this
        // check ignores that event.
        if (e.PropertyName == nameof(DashboardCardViewModel.Refresh) && _subscribed is { Refresh: true })
        {
            MarkEnds();
            _subscribed.Refresh = false;
        }
    }

    /// <summary>
    /// Adding or removing cards only updates visibility. The first and last flags stay as they were
    /// until MarkEnds runs again, on Refresh or with a new view model.
    /// </summary>
    private void OnCardsChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) =>
        IsVisible = _subscribed?.Cards.Count > 0;

    /// <summary>
    /// The first and last card know their place, so that the last one draws no separator.
    /// </summary>
    private void MarkEnds()
    {
        var cards = _subscribed?.Cards;
        // A null list gives false as well, because a lifted comparison with null is false.
        IsVisible = cards?.Count > 0;
        if (cards == null)
        {
            return;
        }

        // With three cards, index 0 gets IsFirstItem, index 2 gets IsLastItem and index 1 gets
        // neither; a single card gets both.
        for (var i = 0; i < cards.Count; i++)
        {
            cards[i].IsFirstItem = i == 0;
            cards[i].IsLastItem = i == cards.Count - 1;
        }
    }
}
