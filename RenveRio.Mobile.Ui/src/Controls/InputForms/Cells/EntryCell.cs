/*
 * A reactive form cell that shows a text entry inside a rounded border, with a loading spinner
 * beside it and an error label below. The constructor resolves its services, builds the layout,
 * then calls SetupBinding to connect the view model. EntryText is bound two-way to the entry's
 * Text, and through ReactiveUI to InputText, whose coercion rewrites every incoming value. The
 * view model's error text, validity and required flag drive the error label, the entry's valid
 * state, the placeholder and screen-reader hints. Focus loss can trigger validation, and the
 * border style is recomputed by a callback handed to BaseEntry.
 */
using System;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using ReactiveUI;
using ReactiveUI.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms.Cells;

public class EntryCell : ReactiveContentView<EntryCellViewModel>
{
    /// <summary>
    /// Set on the first focus and never cleared, so focus-lost validation cannot run for a field
    /// the user has never entered.
    /// </summary>
    bool HadFocus;
    readonly bool DisplayOptionalLabel;
    readonly Border _border;
    readonly ILogger<EntryCell> _logger;
    readonly IPlatformFeatures _platformFeatures;
    readonly ITranslationService _translationService;
    readonly IDeviceInfo _deviceInfo;
    /// <summary>
    /// Applied to every value coerced into InputText; it defaults to ReplaceLinefeeds.
    /// </summary>
    internal Func<string, string> _replaceFunction;

    public EntryCell(IServiceProvider serviceProvider,
        EntryCellViewModel viewModel,
        bool displayOptionalLabel = true,
        Label errorLabel = null,
        int? maxLength = null,
        Microsoft.Maui.Keyboard keyboard = null,
        ReturnType returnType = ReturnType.Next,
        Func<string, string> replaceFunction = null)
    {
        ViewModel = viewModel;
        _logger = serviceProvider.GetRequiredService<ILogger<EntryCell>>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _replaceFunction = replaceFunction ?? ReplaceLinefeeds;
        DisplayOptionalLabel = displayOptionalLabel;

        var stack = new VerticalStackLayout
        {
            Spacing = 0
        };

        Input = new BaseEntry(UpdateBorder, keyboard) { ReturnType = returnType }
            .AutomationIsInAccessibleTree(true)
            .Bind(Entry.TextProperty, nameof(ViewModel.EntryText), BindingMode.TwoWay);

        // Checked once at construction, so the clear button and its effect stay as chosen even if
        // the screen reader is switched on or off later.
        if (!_platformFeatures.IsScreenReaderEnabled())
        {
            Input.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
            Input.Effects.Add(new ClearEntryRoutingEffect {  });
        }

        if (maxLength.HasValue)
        {
            Input.MaxLength = maxLength.Value;
        }

        // A caller-supplied label is not placed in this grid, but the bindings below still write
        // its text and visibility. It is hidden from the accessibility tree because
        // SetSemanticHint passes its text to the entry instead.
        CellErrorLabel = errorLabel ?? new ErrorLabel();
        CellErrorLabel.SetAccessibilityIsInAccessibleTree(false);

        _border = new Border
        {
            Padding = new Thickness(8d, 0d),
            Content = Input,
            StrokeThickness = StyleConstants.EntryBorderWidth,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.EntryCornerRadius
            }
        }.AppThemeBinding(Border.StrokeProperty,
            StyleConstants.EntryBorderUnfocussedColor.ToBrush(),
            StyleConstants.EntryBorderUnfocussedColorDark.ToBrush());

        stack.Children.Add(_border);


        var grid = new Grid
        {
            VerticalOptions = LayoutOptions.Start,
            Margin = _deviceInfo.Platform == DevicePlatform.iOS ? new Thickness(0,0) : new(0, 10, 0, 0),
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions = Columns.Define(Star, Auto),
            RowDefinitions = Rows.Define(Auto, Auto),
            Children =
            {
                stack.Column(0)
                    .ColumnSpan(2),

                new Grid
                {
                    Children = {new WaitSpinner(30f, 10f)
                    {
                        // The spinner always runs; it is shown or hidden by its parent grid, whose
                        // visibility is bound to IsLoading.
                        IsVisible = true,
                        IsRunning = true
                    }}
                }.Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), BindingMode.Default, source: ViewModel)
                .Column(1)
            }
        };

        // Only the default label is added, in row 1 across both columns; a supplied label stays
        // wherever its owner put it.
        if (errorLabel == null)
        {
            grid.Add(CellErrorLabel, 0, 1);
            CellErrorLabel.ColumnSpan(2);
        }

        Content = grid;

        SetupBinding();
    }

    /// <summary>
    /// Every value set on InputText passes through CoerceValue before it is stored.
    /// </summary>
    public static readonly BindableProperty InputTextProperty = BindableProperty.Create(
        nameof(InputText),
        typeof(string), typeof(EntryCell),
        defaultBindingMode: BindingMode.TwoWay,
        coerceValue: CoerceValue);

    public string InputText
    {
        get => (string) GetValue(InputTextProperty);
        set => SetValue(InputTextProperty, value);
    }

    private static object CoerceValue(BindableObject bindable, object value)
    {
        // With the default function, "a\r\nb" becomes "ab" and null stays null; any other bindable
        // returns the value unchanged.
        if(bindable is EntryCell cell && cell._replaceFunction is not null)
        {
            return cell._replaceFunction(value?.ToString());
        }

        return value;
    }

    private CompositeDisposable _subscriptionDisposables { get; } = [];
    public Label Label { get; set; }

    public Label CellErrorLabel { get; set; }

    public BaseEntry Input { get; set; }

    private string ReplaceLinefeeds(string value)
    {
        return value?.Replace("\n", string.Empty).Replace("\r", string.Empty);
    }

    public void Focus()
    {
        Input.Focus();
    }

    void SetupBinding()
    {
        // The string-based bindings set up in the constructor resolve only once the BindingContext
        // is the view model.
        BindingContext = ViewModel;

        this.Bind(
            ViewModel,
            vm => vm.EntryText,
            v => v.InputText);

        // Copies the view model's error text into the label; the next subscription shows the label
        // only when that text is not blank or whitespace.
        this.WhenAnyValue(x => x.ViewModel.ErrorText)
            .Subscribe(x => { CellErrorLabel.Text = x; });

        this.WhenAnyValue(x => x.CellErrorLabel.Text)
            .Subscribe(text => CellErrorLabel.IsVisible = !string.IsNullOrWhiteSpace(text))
            .DisposeWith(_subscriptionDisposables);

        this.WhenAnyValue(x => x.ViewModel.InputIsValid)
            .Subscribe(inputIsValid =>
            {
                // Dispatched to the UI thread so that a validity change raised on another thread
                // can still update the entry and its hint.
                base.Dispatcher.Dispatch(() =>
                {
                    SetValid(inputIsValid);
                });
            })
            .DisposeWith(_subscriptionDisposables);

        this.WhenAnyValue(x => x.Input.IsFocused)
            .Subscribe(focus =>
            {
                if (focus)
                {
                    HadFocus = true;
                    _logger.LogInformation("Got focus {ViewModel}", ViewModel?.Title);
                }

                // Runs only on a change to unfocused after at least one focus, and only when the
                // view model asks for validation on focus loss.
                if (!focus && HadFocus && ViewModel!.ValidateOnFocusLost)
                {
                    _logger.LogInformation("Focus Lost {ViewModel}", ViewModel.Title);
                    ViewModel.Validate();
                }
            })
            .DisposeWith(_subscriptionDisposables);

        ViewModel.WhenAnyValue(vm => vm.IsRequired)
            .Subscribe(isRequired =>
            {
                // For example, with a Title of "Name", IsRequired false and the optional label
                // enabled, the placeholder is "Name (" plus the translated optional text plus ")";
                // a required field shows just "Name".
                var optional = ViewModel.IsRequired || !DisplayOptionalLabel ? string.Empty : $" ({_translationService.Translate("EntryOptionalLabel")})";
                Input.Placeholder = $"{ViewModel.Title}{optional}";
                SetSemanticHint();
            })
            .DisposeWith(_subscriptionDisposables);
    }

    private void SetValid(bool isValid)
    {
        Input.IsValidEntry = isValid;
        SetSemanticHint();
    }

    private void SetSemanticHint()
    {
        // Hints are set only while a screen reader is on: an invalid entry reads the error text, a
        // valid required one reads the translated required label, and anything else gets an empty
        // hint.
        if (_platformFeatures.IsScreenReaderEnabled() && Input is not null)
        {
            if (!Input.IsValidEntry && CellErrorLabel is not null)
            {
                Input.SemanticHint(CellErrorLabel.Text);
            }
            else
            {
                if (ViewModel?.IsRequired ?? false)
                    Input.SemanticHint(_translationService.Translate("EntryRequiredLabel"));
                else
                    Input.SemanticHint(string.Empty);
            }
        }
    }

    private void UpdateBorder()
    {
        // A null view model counts as invalid, so the thicker error stroke and error colours are
        // used.
        if (ViewModel?.InputIsValid ?? false)
        {
            _border.StrokeThickness = StyleConstants.EntryBorderWidth;

            // On a valid entry, only focus picks the colour pair; the stroke width stays at the
            // normal entry width.
            if (Input.IsFocused)
            {
                _border.AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.EntryBorderFocussedColor.ToBrush(),
                    StyleConstants.EntryBorderFocussedColorDark.ToBrush());
            }
            else
            {
                _border.AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.EntryBorderUnfocussedColor.ToBrush(),
                    StyleConstants.EntryBorderUnfocussedColorDark.ToBrush());
            }
        }
        else
        {
            _border.StrokeThickness = StyleConstants.EntryErrorBorderWidth;
            _border.AppThemeBinding(Border.StrokeProperty,
                StyleConstants.EntryBorderErrorColor.ToBrush(),
                StyleConstants.EntryBorderErrorColorDark.ToBrush());
        }
    }
}
