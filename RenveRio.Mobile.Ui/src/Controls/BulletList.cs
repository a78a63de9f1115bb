/*
 * Turns a bound sequence of strings into a bindable vertical stack with one two-column grid per
 * string: an auto-width bullet column and a star-width text column.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
/// A list of texts, one row per item, each led by a bullet. The bullet takes
/// <see cref="BulletPadding"/>, the text <see cref="ListItemFontSize"/>, and each row
/// <see cref="ListItemMargin"/>.
/// </summary>
public partial class BulletList : ContentView
{
    [AutoBindable] private readonly IEnumerable<string> _items;
    [AutoBindable] private readonly Thickness _bulletPadding;
    /// <summary>
    /// The bullet and the text share this size, so the bullet scales with the text; the default is
    /// 14.
    /// </summary>
    [AutoBindable(DefaultValue = "14d")] private readonly double _listItemFontSize;
    [AutoBindable] private readonly Thickness _listItemMargin;

    public BulletList()
    {
        // Inside the template the binding context is the string itself, bound with the dot path,
        // so every look setting binds back to this control through source: this.
        Content = new VerticalStackLayout()
            .Bind(BindableLayout.ItemsSourceProperty, nameof(Items), source: this)
            .ItemTemplate(new DataTemplate(() => new Grid
                {
                    ColumnDefinitions = Columns.Define(Auto, Star),
                    ColumnSpacing = 0,
                    Children =
                    {
                        new Label
                            {
                                // The bound font size and padding win over what this style sets,
                                // because a local binding outranks a style setter.
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Text = "\u2022"
                            }
                            .Column(0)
                            .Bind(Label.PaddingProperty, nameof(BulletPadding), source: this)
                            .Bind(Label.FontSizeProperty, nameof(ListItemFontSize), source: this),
                        new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                            }
                            .Column(1)
                            .Bind(Label.TextProperty, ".")
                            .Bind(Label.FontSizeProperty, nameof(ListItemFontSize), source: this)
                    }
                }
                .Bind(MarginProperty, nameof(ListItemMargin), source: this)));
    }
}
