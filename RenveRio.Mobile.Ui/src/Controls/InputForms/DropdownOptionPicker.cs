/*
 * Builds a collapsible dropdown-style picker in code: a bordered header shows a hint line, the
 * selected option's title or a translated placeholder, and one of two icons, and a second bordered
 * panel of radio boxes sits behind it in the same grid cell. The single IsExpanded value drives
 * the open state: the header Expander binds to it two-way, it picks which header icon is visible,
 * and it toggles the panel's visibility. SelectedOption feeds the computed Title, whose change is
 * raised by hand so the header switches between title and placeholder. The header grid's measured
 * height is mirrored by a spacer at the top of the panel so the panel's content starts beneath the
 * overlapping header.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class DropdownOptionPicker : ContentView
{
    /// <summary>
    /// The AutoBindable attribute generates the public bindable SelectedOption property from this
    /// field, and its OnChanged hook is what keeps Title in sync.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnSelectedOptionChanged))]
    private readonly DropdownOptionPickerViewModel _selectedOption;
    [AutoBindable]
    private readonly ObservableCollection<DropdownOptionPickerViewModel> _options;
    /// <summary>
    /// When HintText is null or empty, the hint label is hidden through
    /// IsStringNotNullOrEmptyConverter, leaving only the title or placeholder row in the header.
    /// </summary>
    [AutoBindable]
    private readonly string _hintText;
    [AutoBindable]
    private readonly string _placeholderText;
    /// <summary>
    /// Shared by the Expander (two-way), both header icons (one shown per state via
    /// InvertedBoolConverter) and the option panel's IsVisible, so setting it from code or toggling
    /// the header opens and closes all of them together.
    /// </summary>
    [AutoBindable]
    private readonly bool _isExpanded;
    /// <summary>
    /// Resolved once in the constructor and used there only to fill the default placeholder text.
    /// </summary>
    private readonly ITranslationService _translationService;

    /// <summary>
    /// Title of the selected option; empty while none is selected.
    /// </summary>
    public string Title => SelectedOption?.Title;

    /// <summary>
    /// Title is a plain computed property with no bindable property behind it, so bindings to it
    /// refresh only through this explicit notification; without it the header would keep the old
    /// title or placeholder after SelectedOption changes. The title label and the placeholder label
    /// both base IsVisible on Title, so exactly one of them shows at a time.
    /// </summary>
    private void OnSelectedOptionChanged() => OnPropertyChanged(nameof(Title));

    /// <summary>
    /// GetRequiredService throws when ITranslationService is not registered, so the control cannot
    /// be built without it; the same provider is also passed on to each RadioSelectBox.
    /// </summary>
    public DropdownOptionPicker(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        // Only fills the placeholder when PlaceholderText is still null at this point; any value
        // already present is kept.
        PlaceholderText ??= _translationService.Translate("DowpdownOptionPickerEmptyOptionText");

        // Assigned through Assign(out mainGrid) inside the first Border's initializer; collection
        // initializer items are built in order, so it is set before the second Border's spacer
        // binds to its Height.
        Grid mainGrid;
        // Both Borders share the single cell of this grid, so they overlap, and ZIndex 10 keeps
        // the header above the panel at ZIndex 9. The panel's first child is an empty Grid whose
        // HeightRequest follows the header grid's Height, pushing the radio group down so it
        // starts just below the header instead of underneath it.
        Content = new Grid
        {
            new Border()
            {
                // Start keeps the header at its own height at the top of the cell rather than
                // stretching to the taller panel when that panel is shown.
                VerticalOptions = LayoutOptions.Start,
                ZIndex = 10,
                StrokeThickness = StyleConstants.DropdownOptionPickerBorderThickness,
                StrokeShape = new RoundRectangle { CornerRadius = (double)StyleConstants.BaseButtonCornerRadius },
                Margin =  0,
                Content = new Expander
                    {
                        Padding = 0,
                        Header = new Grid
                        {
                            Padding = new Thickness(12, 8, 12, 4),
                            RowSpacing = 0,
                            ColumnSpacing = 0,
                            VerticalOptions = LayoutOptions.Center,
                            RowDefinitions = Rows.Define(Auto, Auto),
                            ColumnDefinitions = Columns.Define(Star, Auto),
                            Children =
                            {
                                new Label { Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center,
                                }
                                    .Bind(Label.TextProperty, nameof(HintText), source: this)
                                    .Bind(Label.IsVisibleProperty, nameof(HintText), source: this, converter: new IsStringNotNullOrEmptyConverter())
                                    .Column(0)
                                    .Row(0),
                                new Label { Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                    .Bind(Label.TextProperty, nameof(Title), source: this)
                                    .Bind(Label.IsVisibleProperty, nameof(Title), source: this, converter: new IsStringNotNullOrEmptyConverter())
                                    .Column(0)
                                    .Row(1),
                                new Label { Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                    .Bind(Label.TextProperty, nameof(PlaceholderText), source: this)
                                    .Bind(Label.IsVisibleProperty, nameof(Title), source: this, converter: new IsStringNullOrEmptyConverter())
                                    .Column(0)
                                    .Row(1),

                                new PostIcon
                                    {
                                        Glyph = "ΰ",
                                        GlyphSize = 32,
                                        VerticalOptions = LayoutOptions.Center,
                                    }
                                    .Column(1)
                                    .Row(0)
                                    .RowSpan(2)
                                    .Bind(PostIcon.IsVisibleProperty, nameof(IsExpanded), source: this)
                                    .AutomationExcludedWithChildren(true),
                                
                                new PostIcon
                                    {
                                        Glyph = "α",
                                        GlyphSize = 32,
                                        VerticalOptions = LayoutOptions.Center,
                                    }
                                    .Column(1)
                                    .Row(0)
                                    .RowSpan(2)
                                    .Bind(PostIcon.IsVisibleProperty, nameof(IsExpanded), source: this, converter: new InvertedBoolConverter())
                                    .AutomationExcludedWithChildren(true),
                            }
                        }.Assign(out mainGrid)
                    }.Bind(Expander.IsExpandedProperty, nameof(IsExpanded), BindingMode.TwoWay, source: this)
            }.AppThemeColorBinding(Border.BackgroundColorProperty, StyleConstants.DropdownOptionPickerBackgroundColor, StyleConstants.DropdownOptionPickerBackgroundColorDark)
             .AppThemeBinding(Border.StrokeProperty, StyleConstants.DropdownOptionPickerBorderColor.ToBrush(), StyleConstants.DropdownOptionPickerBorderColorDark.ToBrush()),

            new Border()
            {
                ZIndex = 9,
                InputTransparent = false,
                StrokeThickness = StyleConstants.DropdownOptionPickerBorderThickness,
                StrokeShape = new RoundRectangle { CornerRadius = (double)StyleConstants.BaseButtonCornerRadius },
                Margin = 0,
                Content = new VerticalStackLayout
                {
                    Children =
                    {
                        new Grid().Bind(HeightRequestProperty, nameof(mainGrid.Height), source: mainGrid),

                        new InputKit.Shared.Controls.RadioButtonGroupView() {Padding = new Thickness(16),
                            Children =
                            {
                                new RadioSelectBox(serviceProvider){
                                    // Each option sets InputTransparent to false so it can be
                                    // selected.
                                    InputTransparent = false,
                                    Title = "RadioButtonArea", Subtitle = "Subtitle", IsChecked = true},
                                new RadioSelectBox(serviceProvider){
                                        InputTransparent = false,
                                        Title = "RadioButtonArea", Subtitle = "Subtitle", IsChecked = false}
                            }},
                    }
                }
            }.AppThemeBinding(Border.StrokeProperty, StyleConstants.DropdownOptionPickerBorderColor.ToBrush(), StyleConstants.DropdownOptionPickerBorderColorDark.ToBrush())
             .Bind(Border.IsVisibleProperty, nameof(IsExpanded), source: this)
        };
    }


}
