/*
 * Builds a menu in C# markup: a heading followed by grouped, bordered lists of tappable rows. The
 * control exposes Title, Glyph and Sections as bindable properties, generated from its readonly
 * fields. The constructor binds the heading to the first two properties, and drives nested
 * bindable layouts from the third. Each MenuListSection becomes an optional subtitle plus a
 * bordered box. Each entry in a section's SectionItems becomes a grid row, and the row takes its
 * text, right icon, divider, visibility and tap command from that entry. The control keeps no
 * state of its own beyond the three properties, and every change reaches the screen through
 * bindings.
 */
using System.Collections.ObjectModel;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using BindableObjectExtensions = CommunityToolkit.Maui.Markup.BindableObjectExtensions;
using GridExtensions = CommunityToolkit.Maui.Markup.GridExtensions;
using GridRowsColumns = CommunityToolkit.Maui.Markup.GridRowsColumns;

using RenveRio.Mobile.ViewModel.Controls;
using MenuListItem = RenveRio.Mobile.ViewModel.Controls.MenuListSectionItem;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Layouts;
using RenveRio.Mobile.Ui.Resources.Styles;
using AppColorsExtensions = RenveRio.Mobile.Ui.Resources.Styles.AppColorsExtensions;
using RenveRio.Mobile.Ui.Extensions;

namespace RenveRio.Mobile.Ui.Controls;

public partial class MenuListView : ContentView
{
    /// <summary>
    /// Generated bindable properties default to OneWay, so the view only reads these values. The
    /// header and section list are bound to them with this control as the source.
    /// </summary>
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    readonly string _title;
    /// <summary>
    /// Passed unchanged to the header's Glyph property next to Title. When it is null or empty, how
    /// the header draws it is decided by MenuListHeaderView, not by this control.
    /// </summary>
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    readonly string _glyph;
    /// <summary>
    /// Replacing the collection rebuilds all sections. Adding or removing items updates the stack
    /// through ObservableCollection notifications.
    /// </summary>
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    readonly ObservableCollection<MenuListSection> _sections;
    /// <summary>
    /// All bindings are wired once, here. The heading and the section stack bind with source: this,
    /// so they follow this control's own properties whatever BindingContext the page assigns to it.
    /// The template bindings name no source, so BindableLayout's per-item binding context applies:
    /// section properties in the outer template, item properties in the row template. A row shows
    /// only when its Text is non-empty and its IsVisible is true, because the multi-binding uses
    /// the All condition. For example, Text "Help" with IsVisible false is hidden, and so is empty
    /// Text with IsVisible true. Tapping runs TappedCommand with CommandParameter, and
    /// accessibility tools announce the row as a button described by its Text.
    /// </summary>
    public MenuListView()
    {
        // The outer stack holds the heading, then one block per section. Each block is built from
        // the Sections binding through BindableLayout, not a CollectionView, so every section
        // renders fully inside the page's own scrolling.
        Content = new VerticalStackLayout
        {
            Children =
            {
                new MenuListHeaderView { HasSeparator = false }
                    .Bind(MenuListHeaderView.TitleProperty, nameof(Title), source: this)
                    .Bind(MenuListHeaderView.GlyphProperty, nameof(Glyph), source: this),
                new VerticalStackLayout
                {
                    Spacing = 12
                }
                .Bind(BindableLayout.ItemsSourceProperty, nameof(Sections), source: this)
                .ItemTemplate(new DataTemplate(() =>
                {
                    // Bindings in this template resolve against a MenuListSection. The inner row
                    // template resolves against MenuListItem.
                    VerticalStackLayout Children = new VerticalStackLayout
                    {
                        Children =
                        {
                            new Label { Style = LabelAppStyleSheet.LabelMediumLabelStyle }
                                .Bind(Label.TextProperty, nameof(MenuListSection.Subtitle), converter: new TextCaseConverter
                                {
                                    Type = TextCaseType.Upper
                                })
                                .Bind(VisualElement.IsVisibleProperty, nameof(MenuListSection.Subtitle), converter: new IsStringNotNullOrEmptyConverter())
                                .SemanticHeadingLevel(SemanticHeadingLevel.Level2),
                            new Border
                            {
                                StrokeThickness = 1,
                                StrokeShape = new RoundRectangle
                                {
                                    CornerRadius = StyleConstants.MenuListCornerRadius
                                },
                                Content = new UniformItemsLayout
                                {
                                    MaxColumns = 1
                                }
                                .Bind(BindableLayout.ItemsSourceProperty, nameof(MenuListSection.SectionItems))
                                .ItemTemplate(new DataTemplate(() =>
                                {
                                    // One grid per item: row 0 holds the text and the optional
                                    // right icon, and row 1 holds the full-width divider. The
                                    // Star/Auto columns let the label take the leftover width and
                                    // truncate at the tail, so the icon is never pushed out.
                                    return new Grid
                                    {
                                        RowSpacing = 0,
                                        ColumnDefinitions = GridRowsColumns.Columns.Define(GridRowsColumns.Star, GridRowsColumns.Auto),
                                        RowDefinitions = GridRowsColumns.Rows.Define(GridRowsColumns.Star, GridRowsColumns.Auto),
                                        MinimumHeightRequest = 48,
                                        Children =
                                        {
                                            new Label
                                            {
                                                // Horizontal padding of 16 on the outer edge and 8
                                                // toward the icon mirrors the icon's margin of 8 and
                                                // 16. Together they give equal insets at both sides
                                                // of the box.
                                                Padding = new Thickness(16, 12, 8, 12),
                                                Margin = 0,
                                                Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                                VerticalOptions = LayoutOptions.Center,
                                                LineBreakMode = LineBreakMode.TailTruncation
                                            }
                                                .Bind(Label.TextProperty, nameof(MenuListItem.Text))
                                                .SemanticHeadingLevel(SemanticHeadingLevel.Level3)
                                                .Row(0).Column(0),
                                            new PostIcon
                                            {
                                                GlyphSize = 20,
                                                Margin = new Thickness(8, 12, 16, 12),
                                                VerticalOptions = LayoutOptions.Center
                                            }
                                                .Bind(PostIcon.GlyphProperty, nameof(MenuListItem.RightGlyph))
                                                .Bind(VisualElement.IsVisibleProperty, nameof(MenuListItem.RightGlyph), converter: new IsStringNotNullOrEmptyConverter())
                                                .Row(0).Column(1),
                                            new Separator()
                                                .AppThemeColorBinding(VisualElement.BackgroundColorProperty, StyleConstants.MenuListSectionBorderColor, StyleConstants.MenuListSectionBorderColorDark)
                                                .Bind(VisualElement.IsVisibleProperty, nameof(MenuListItem.IsLastItem), converter: new InvertedBoolConverter())
                                                .Row(1).Column(0).ColumnSpan(2)
                                        }
                                    }
                                    .BindTapGesture(nameof(MenuListItem.TappedCommand), null, nameof(MenuListItem.CommandParameter))
                                    .Bind(VisualElement.IsVisibleProperty, new List<BindingBase>
                                    {
                                        new Binding(nameof(MenuListItem.Text), converter: new IsStringNotNullOrEmptyConverter()),
                                        new Binding(nameof(MenuListItem.IsVisible))
                                    }, new VariableMultiValueConverter
                                    {
                                        ConditionType = MultiBindingCondition.All
                                    })
                                    .Bind(SemanticProperties.DescriptionProperty, nameof(MenuListItem.Text))
                                    .SetAccessibilityIsInAccessibleTree(true)
                                    .SetAccessibilityIsButton(true);
                                }))
                            }
                            .AppThemeColorBinding(VisualElement.BackgroundColorProperty, StyleConstants.MenuListSectionBackgroundColor, StyleConstants.MenuListSectionBackgroundColorDark)
                            .AppThemeBinding(Border.StrokeProperty, StyleConstants.MenuListSectionBorderColor.ToBrush(), StyleConstants.MenuListSectionBorderColorDark.ToBrush())
                        }
                    };

                    // The factory runs once per section, so each section gets its own label,
                    // border, layouts and converter instances. Under each row, the divider's
                    // visibility is bound to the inverse of IsLastItem. In a section of three rows
                    // where only the third has IsLastItem true, rows one and two show a divider
                    // and the third does not, so the border's rounded edge closes the box. The
                    // subtitle is hidden when null or empty and otherwise shown upper-cased, so
                    // "Account" appears as ACCOUNT.
                    return Children;
                }))
            }
        };
    }
}
