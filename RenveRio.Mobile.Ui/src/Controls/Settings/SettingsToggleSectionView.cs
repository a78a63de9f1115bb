/*
 * Builds a settings section in code: an optional icon-and-title header, a list of switches
 * generated from a bindable collection of toggle view models, and an optional separator
 * underneath. Header, padding and separator bindings all use the view itself as their source. They
 * therefore follow its bindable properties no matter what BindingContext the view is given. Each
 * generated switch binds to its own item view model instead, and its toggle is two-way so user
 * changes flow back into IsSelected.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Settings;

public partial class SettingsToggleSectionView : ContentView
{
    /// <summary>
    /// Feeds the header label; null, empty or whitespace text hides the label while the icon column
    /// can still show.
    /// </summary>
    [AutoBindableProperty]
    private string title;
    
    /// <summary>
    /// Defaults to true, so the separator in the auto-sized bottom row shows unless a caller turns
    /// it off.
    /// </summary>
    [AutoBindableProperty(DefaultValue = "true")]
    private bool showSeparator;

    /// <summary>
    /// Items source for the switch list; an ObservableCollection lets BindableLayout add or remove
    /// switches as items change, and null leaves the list empty.
    /// </summary>
    [AutoBindableProperty]
    private ObservableCollection<SettingsToggleSectionViewModel> sectionViews;

    /// <summary>
    /// Defaults to 24, matching the literal set on the icon, so the size does not change when the
    /// binding takes over.
    /// </summary>
    [AutoBindableProperty(DefaultValue = "24d")]
    private double glyphSize;

    /// <summary>
    /// Passed straight to the icon's GlyphColor binding; the dark variant below goes to
    /// GlyphColorDark.
    /// </summary>
    [AutoBindableProperty]
    private Microsoft.Maui.Graphics.Color glyphColor;

    [AutoBindableProperty]
    private Microsoft.Maui.Graphics.Color glyphColorDark;

    /// <summary>
    /// Drives both the icon's glyph and its visibility; a blank value hides the icon, and the Auto
    /// column then collapses to zero width.
    /// </summary>
    [AutoBindableProperty]
    private string glyph;

    /// <summary>
    /// Defaults to 0 horizontal and 16 vertical and is bound to the padding of the stack that holds
    /// the header and the list.
    /// </summary>
    [AutoBindableProperty(DefaultValue = "new Microsoft.Maui.Thickness(0, 16)")]
    private Microsoft.Maui.Thickness contentPadding;

    /// <summary>
    /// Builds the whole visual tree once; later changes reach it only through the bindings set up
    /// here.
    /// </summary>
    public SettingsToggleSectionView()
    {
        // Row 0 is Star and holds the content; row 1 is Auto, so the separator only takes the
        // height it needs.
        this.Content =
            new Grid()
            {
                RowDefinitions = Rows.Define(Star, Auto),
                Children =
                {
                    // Main layout with a bindable list
                    new VerticalStackLayout()
                    {
                        // The header grid comes first and the switch list below it; the item
                        // template's bindings have no source, so each binds against the view model
                        // that BindableLayout assigns as that switch's BindingContext.
                        Children =
                        {
                            new Grid()
                            {
                                // With zero spacing, the icon's 8-unit right margin is the only
                                // gap between icon and title.
                                ColumnSpacing = 0,
                                RowSpacing = 0,
                                ColumnDefinitions = Columns.Define(Microsoft.Maui.GridLength.Auto, Microsoft.Maui.GridLength.Star),
                                Children =
                                {
                                    new PostIcon()
                                    {
                                        // Initial value only; the GlyphSize binding below replaces
                                        // it with the view's GlyphSize property.
                                        GlyphSize = 24,
                                        VerticalOptions = LayoutOptions.Center,
                                        Margin = new Microsoft.Maui.Thickness(0, 0, 8, 0)
                                    }
                                        .Bind(PostIcon.GlyphProperty,
                                            nameof(Glyph),
                                            source: this
                                        )
                                        .Bind(PostIcon.GlyphSizeProperty,
                                            nameof(GlyphSize),
                                            source: this
                                        )
                                        .Bind(PostIcon.GlyphColorProperty,
                                            nameof(GlyphColor),
                                            source: this
                                        )
                                        .Bind(PostIcon.GlyphColorDarkProperty,
                                            nameof(GlyphColorDark),
                                            source: this
                                        )
                                        .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty,
                                            nameof(Glyph),
                                            convert: static (string glyph) => !string.IsNullOrWhiteSpace(glyph),
                                            source: this
                                        )
                                        .Column(0),

                                    new Label()
                                    {
                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                        VerticalOptions = LayoutOptions.Center
                                    }
                                        .Bind(Label.TextProperty,
                                            nameof(Title),
                                            source: this
                                        )
                                        .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty,
                                            nameof(Title),
                                            convert: static (string title) => !string.IsNullOrWhiteSpace(title),
                                            source: this
                                        )
                                        .Column(1)
                                }
                            },

                            new VerticalStackLayout()
                                .Bind(BindableLayout.ItemsSourceProperty,
                                    nameof(SectionViews),
                                    source: this
                                )
                                .ItemTemplate(new DataTemplate(static () => new InputForms.SwitchView()
                                    .Bind(InputForms.SwitchView.TitleProperty,
                                        nameof(SettingsToggleSectionViewModel.Title)
                                    )
                                    .Bind(InputForms.SwitchView.TextProperty,
                                        nameof(SettingsToggleSectionViewModel.Text)
                                    )
                                    .Bind(InputForms.SwitchView.IsToggledProperty,
                                        nameof(SettingsToggleSectionViewModel.IsSelected),
                                        mode: BindingMode.TwoWay
                                    )
                                    .Bind(Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, 
                                        nameof(SettingsToggleSectionViewModel.IsEnabled)
                                    )
                                ))
                        }
                    }
                        .Bind(Microsoft.Maui.Controls.Layout.PaddingProperty, 
                            nameof(ContentPadding),
                            source: this
                        )
                        .Row(0),
         
                    new Separator()
                        .Row(1)
                        .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, 
                            nameof(ShowSeparator),
                            source: this
                        )
                }
            };
    }
}
