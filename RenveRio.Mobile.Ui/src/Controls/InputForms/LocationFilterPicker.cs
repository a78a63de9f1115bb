/*
 * A tappable dropdown that shows the chosen filter group's icon, a hint, and either the group's
 * title or a placeholder. Tapping it opens an option-picker popup listing every entry of Options.
 * When that popup closes with a FilterGroupViewModel, that group becomes SelectedOption and
 * OnGroupChanged is called. The control subscribes to the popup service's closing event just
 * before showing the popup, and the handler removes that subscription on the first event it
 * receives.
 */
#nullable enable
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class LocationFilterPicker : ContentView
{
    /// <summary>
    /// Called only after a choice made in the popup has replaced SelectedOption. Setting
    /// SelectedOption through a binding or in code does not call it.
    /// </summary>
    public Action<FilterGroupViewModel>? OnGroupChanged { get; set; }

    /// <summary>
    /// Backs the generated SelectedOption bindable property. The header icon converts this whole
    /// object, and the title and placeholder labels read its Title. When it is null, the Title path
    /// yields null, so the placeholder is shown instead of the title.
    /// </summary>
    [AutoBindableProperty]
    private readonly FilterGroupViewModel _selectedOption = null!;

    /// <summary>
    /// Read again each time the command runs, so the popup list is rebuilt on every open and
    /// reflects the current collection. The foreach in the command needs this to be non-null when
    /// the control is tapped.
    /// </summary>
    [AutoBindableProperty]
    private readonly IReadOnlyCollection<FilterGroupViewModel> _options = null!;

    [AutoBindableProperty]
    private readonly string _hintText = null!;

    [AutoBindableProperty]
    private readonly string _placeholderText = null!;

    /// <summary>
    /// Assigned in the constructor. The Border's tap gesture binds to it by name.
    /// </summary>
    [AutoBindableProperty]
    private readonly ICommand _showOptionsCommand = null!;

    private readonly IPopupService _popupService;
    private readonly ITranslationService _translationService;

    /// <summary>
    /// GetRequiredService throws if IPopupService or ITranslationService is not registered in the
    /// provider.
    /// </summary>
    public LocationFilterPicker(IServiceProvider serviceProvider)
    {
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        ShowOptionsCommand = new RelayCommand(async () =>
        {
            // Seeding SelectedValue with the current option lets the popup mark which entry is
            // already chosen.
            var popupViewModel = new PopupOptionPickerViewModel(serviceProvider)
            {
                SelectedValue = SelectedOption
            };

            // This is the same converter type that drives the header icon, so each popup row gets
            // the same glyph the header would show for that group. Convert returns an object, and
            // the "as string" cast turns any non-string result into null.
            var converter = new FilterGroupIconConverter();

            foreach (var option in Options)
            {
                // The option object itself is passed as the item's value. It comes back as the
                // event argument in OnPopupPopped and is recognised there by type.
                popupViewModel.AddOrUpdateOptionItem(option.Title, option.Subtitle, option,
                    converter.Convert(option, typeof(string), null, CultureInfo.CurrentCulture) as string);
            }

            var message = new PopupMessage("OptionPicker", "")
            {
                Parameter = popupViewModel,
                ShowCloseButton = false,
                CloseOnBackgroundTap = true,
                CornerRadius = 0,
                HasPadding = false
            };
            // Subscribed for each open just before the popup is displayed. The handler
            // unsubscribes itself, so opening the picker several times does not pile up handlers.
            _popupService.OnPopupPopped += OnPopupPopped;

            await _popupService.DisplayPopup(message);
        });

        // The two converters give opposite answers on the same input. Because title and
        // placeholder bind visibility to the same path, exactly one of them shows in row 1. The
        // hint label is hidden when HintText is empty.
        var isStringNotNullOrEmptyConverter = new IsStringNotNullOrEmptyConverter();
        var isStringEmptyOrNullConverter = new IsStringNullOrEmptyConverter();
        // Evaluates to "SelectedOption.Title", so the bindings follow both a new SelectedOption
        // and changes to its Title.
        var selectedTitlePath = $"{nameof(SelectedOption)}.{nameof(FilterGroupViewModel.Title)}";

        Content = new Grid
        {
            Children =
            {
                new Border
                {
                    VerticalOptions = LayoutOptions.Start,
                    ZIndex = 10,
                    StrokeThickness = StyleConstants.DropdownOptionPickerBorderThickness,
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = StyleConstants.BaseButtonCornerRadius
                    },
                    Margin = 0,
                    Content = new SemanticOrderView
                    {
                        Content = new Grid
                        {
                            Padding = new(12, 8, 12, 4),
                            RowSpacing = 0,
                            ColumnSpacing = 16,
                            VerticalOptions = LayoutOptions.Center,
                            RowDefinitions = Rows.Define(
                                Auto,
                                Auto
                            ),
                            ColumnDefinitions = Columns.Define(
                                Auto,
                                Star,
                                Auto
                            ),
                            Children =
                            {
                                new PostIcon
                                {
                                    // Bound to the whole SelectedOption through
                                    // FilterGroupIconConverter, so the glyph changes whenever a
                                    // different group is selected.
                                    GlyphSize = 32,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Bind(PostIcon.GlyphProperty, nameof(SelectedOption),
                                    converter: new FilterGroupIconConverter(), source: this)
                                .Column(0)
                                .Row(0)
                                .RowSpan(2),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Assign(out var hint)
                                .Bind(Label.TextProperty, nameof(HintText), source: this)
                                .Bind(Label.IsVisibleProperty, nameof(HintText), converter: isStringNotNullOrEmptyConverter, source: this)
                                .Column(1)
                                .Row(0),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Assign(out var title)
                                .Bind(Label.TextProperty, selectedTitlePath, source: this)
                                .SemanticHint(_translationService.Translate("A11YOpenFilterGroupsPicker"))
                                .Bind(Label.IsVisibleProperty, selectedTitlePath,
                                    converter: isStringNotNullOrEmptyConverter, source: this)
                                .Column(1)
                                .Row(1),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                                    Margin = 0,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Assign(out var placeholder)
                                .Bind(Label.TextProperty, nameof(PlaceholderText), source: this)
                                .SemanticHint(_translationService.Translate("A11YOpenFilterGroupsPicker"))
                                .Bind(Label.IsVisibleProperty, selectedTitlePath,
                                    converter: isStringEmptyOrNullConverter, source: this)
                                .Column(1)
                                .Row(1),

                                new PostIcon
                                {
                                    VerticalOptions = LayoutOptions.Center,
                                    Glyph = "α",
                                    GlyphSize = 32
                                }
                                .Column(2)
                                .Row(0)
                                .RowSpan(2)
                            }
                        },
                    }
                    .Assign(out var semanticOrderView)
                }
                .BindTapGesture(nameof(ShowOptionsCommand), commandSource: this)
                .AppThemeColorBinding(BackgroundColorProperty,
                    StyleConstants.DropdownOptionPickerBackgroundColor,
                    StyleConstants.DropdownOptionPickerBackgroundColorDark)
                .AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.DropdownOptionPickerBorderColor.ToBrush(),
                    StyleConstants.DropdownOptionPickerBorderColorDark.ToBrush())
            }
        };

        // Sets the order a screen reader follows: hint first, then title, then placeholder. Title
        // and placeholder are marked as buttons because tapping the control opens the picker. This
        // must run after the Grid is built, since the label references come from the Assign out
        // variables.
        semanticOrderView.ViewOrder = new List<IView>
        {
            hint,
            title.SetAccessibilityIsButton(true),
            placeholder.SetAccessibilityIsButton(true),
        };
    }

    /// <summary>
    /// Receives the popup's result once the popup closes and applies it only if it is a filter
    /// group.
    /// </summary>
    private void OnPopupPopped(object? sender, object e)
    {
        // Unsubscribing before the type check ensures the handler is removed even when the result
        // is not a group. That way the next open starts with exactly one subscription.
        _popupService.OnPopupPopped -= OnPopupPopped;
        // Any result that is not a FilterGroupViewModel, including null, leaves the current
        // selection unchanged and does not raise OnGroupChanged.
        if (e is not FilterGroupViewModel model)
            return;

        // Setting the bindable property refreshes the icon and the title or placeholder before the
        // callback runs, so OnGroupChanged receives the newly chosen group.
        SelectedOption = model;
        OnGroupChanged?.Invoke(SelectedOption);
    }
}
