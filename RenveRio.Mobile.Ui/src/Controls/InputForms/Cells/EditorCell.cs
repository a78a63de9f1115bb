/*
 * Builds a form cell for multi-line text: a bordered editor with an error label, bound to an
 * EditorCellViewModel. The constructor resolves services and builds the layout, then SetupBinding
 * links the view model's text, error text and validity to the controls through ReactiveUI
 * subscriptions. The editor calls UpdateBorder, passed into BaseEditor, to recolour the border by
 * focus and validity. SetValid stores validity on the editor and refreshes the screen-reader hint.
 * When a screen reader is on at construction, the layout is wrapped so the error label is read
 * before the input.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using ReactiveUI;
using ReactiveUI.Maui;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleConstants = RenveRio.Mobile.Ui.Resources.Styles.StyleConstants;

// ReSharper disable VirtualMemberCallInConstructor

namespace RenveRio.Mobile.Ui.Controls.InputForms.Cells;

public partial class EditorCell : ContentView, IViewFor<EditorCellViewModel>
{
    /// <summary>
    /// The generator makes the bindable ViewModel property from this field; the code below reads
    /// and writes ViewModel, not the field.
    /// </summary>
    [AutoBindable]
    private readonly EditorCellViewModel _viewModel;

    /// <summary>
    /// The two-way InputText property is kept equal to the view model's EditorText by the
    /// ReactiveUI Bind in SetupBinding.
    /// </summary>
    [AutoBindable(DefaultBindingMode = "TwoWay")]
    private readonly string _inputText;

    /// <summary>
    /// Stays false until the editor has been focused once, so the first unfocused value reported
    /// for IsFocused does not start validation.
    /// </summary>
    private bool HadFocus;
    private readonly Border _border;
    private readonly ILogger<EditorCell>? _logger;
    private readonly ITranslationService? _translationService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IPlatformFeatures _platformFeatures;
    private CompositeDisposable _subscriptionDisposables { get; }

    /// <summary>
    /// The setter casts, so assigning any object that is not an EditorCellViewModel throws
    /// InvalidCastException.
    /// </summary>
    object IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (EditorCellViewModel)value;
    }

    public Label Label { get; set; }
    public Label ErrorLabel { get; set; }

    public BaseEditor Input { get; set; }

    public EditorCell(IServiceProvider serviceProvider, EditorCellViewModel viewModel, bool displayOptionalLabel = true,
        Label? errorLabel = null, int? maxLength = null, EditorAutoSizeOption? autoSize = null)
    {
        // Created first because SetupBinding adds subscriptions to it at the end of the
        // constructor.
        _subscriptionDisposables = new CompositeDisposable();

        // Set before the editor is built because SetSemanticHint reads ViewModel.IsRequired.
        ViewModel = viewModel;

        // Each GetRequiredService call throws if the service is not registered.
        _logger = serviceProvider.GetRequiredService<ILogger<EditorCell>>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();

        VerticalStackLayout stackLayout = new VerticalStackLayout
        {
            Spacing = 0,
            // Anwesenheit Form had some strange layout selection on iOS.
            // Reducing margin to 0 on iOS evades that.
            Margin = _deviceInfo.Platform == DevicePlatform.iOS ? new Thickness(0, 0) : new Thickness(0, 10, 0, 0),
            VerticalOptions = LayoutOptions.Start
        };

        // Example: title "Notes", not required, displayOptionalLabel true and translation
        // "optional" give the placeholder "Notes (optional)"; required fields get no suffix.
        var optionalLabelText = viewModel.IsRequired || !displayOptionalLabel
            ? string.Empty
            : " (" + _translationService.Translate("EntryOptionalLabel") + ")";

        // The "EditorText" path binding resolves against BindingContext, which SetupBinding sets
        // to the view model.
        Input = new BaseEditor(UpdateBorder)
            {
                Placeholder = viewModel.Title + optionalLabelText,
                FontSize = 16,
            }
            .AutomationIsInAccessibleTree(false)
            .Bind(Editor.TextProperty, "EditorText", BindingMode.TwoWay);

        // ErrorLabel is still null here, so an invalid entry falls through to the required or
        // empty hint.
        SetSemanticHint();

        if (maxLength != null)
        {
            Input.MaxLength = maxLength.Value;
        }

        if (autoSize != null)
        {
            Input.AutoSize = autoSize.Value;
        }

        // A label supplied by the caller is placed by the caller; only the label created here is
        // added to this layout.
        if (errorLabel != null)
        {
            ErrorLabel = errorLabel;
        }
        else
        {
            ErrorLabel = new ErrorLabel();
        }

        ErrorLabel.SetAccessibilityIsInAccessibleTree(false);

        // Starts with the unfocused colours; UpdateBorder replaces the stroke later.
        _border = new Border
        {
            Padding = new Thickness(8, 0),
            Content = Input,
            StrokeThickness = StyleConstants.EntryBorderWidth,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.EntryCornerRadius
            }
        }.AppThemeBinding(Border.StrokeProperty,
            StyleConstants.EditorBorderUnfocussedColor.ToBrush(),
            StyleConstants.EditorBorderUnfocussedColorDark.ToBrush());

        stackLayout.Children.Add(_border);
        if (errorLabel == null)
        {
            // show error message inside this control
            stackLayout.Children.Add(ErrorLabel);
        }

        // Checked once; the wrapping is not rebuilt if the screen-reader setting changes later.
        if (_platformFeatures.IsScreenReaderEnabled())
        {
            Content = new SemanticOrderView
            {
                Content = stackLayout
            }.Assign(out var orderView);

            // Makes the error message come before the input in reading order.
            orderView.ViewOrder = new List<View>
            {
                ErrorLabel,
                Input,
            };
        }
        else
        {
            Content = stackLayout;
        }


        SetupBinding();
    }

    private void SetupBinding()
    {
        // Needed so the string-path text binding on Input finds EditorText.
        BindingContext = ViewModel;

        this.Bind(ViewModel,
            vm => vm.EditorText, v => v.InputText);

        // The subscription after this one shows the label only when the copied text is not blank
        // or whitespace.
        this.WhenAnyValue(x => x.ViewModel.ErrorText)
            .Subscribe(x => ErrorLabel.Text = x);

        this.WhenAnyValue(x => x.ErrorLabel.Text)
            .Subscribe(text => { ErrorLabel.IsVisible = !string.IsNullOrWhiteSpace(text); })
            .DisposeWith(_subscriptionDisposables);

        // Queues SetValid on the UI dispatcher so the editor and its hint are updated there.
        this.WhenAnyValue(x => x.ViewModel.InputIsValid)
            .Subscribe(inputIsValid => { Dispatcher.Dispatch(() => { SetValid(inputIsValid); }); })
            .DisposeWith(_subscriptionDisposables);

        this.WhenAnyValue(x => x.Input.IsFocused)
            .Subscribe(focus =>
            {
                if (focus)
                {
                    HadFocus = true;
                    _logger?.LogInformation("Got focus {ViewModel}", this.ViewModel.Title);
                }

                // Validation runs on focus loss only after an earlier focus and only when the view
                // model enables ValidateOnFocusLost.
                if (!focus
                    && HadFocus
                    && this.ViewModel.ValidateOnFocusLost)
                {
                    _logger?.LogInformation("Focus Lost {ViewModel}", this.ViewModel.Title);
                    this.ViewModel.Validate();
                }
            })
            .DisposeWith(_subscriptionDisposables);
    }

    private void SetValid(bool isValid)
    {
        // Set before the hint refresh, which reads IsValidEntry to pick the error text.
        Input.IsValidEntry = isValid;
        SetSemanticHint();
    }

    /// <summary>
    /// Does nothing without a screen reader. The hint is the error text for an invalid entry,
    /// otherwise the translated required label or an empty string.
    /// </summary>
    private void SetSemanticHint()
    {
        if (_platformFeatures.IsScreenReaderEnabled())
        {
            if (Input != null)
            {
                if (!Input.IsValidEntry && ErrorLabel != null)
                {
                    Input.SemanticHint(ErrorLabel.Text);
                    return;
                }

                if (ViewModel?.IsRequired ?? false)
                {
                    Input.SemanticHint(_translationService.Translate("EntryRequiredLabel"));
                }
                else
                {
                    Input.SemanticHint(string.Empty);
                }
            }
        }
    }

    private void UpdateBorder()
    {
        // A null view model counts as invalid. Valid and focused uses the focused colour, valid
        // and unfocused the unfocused colour, both at normal width; invalid uses the error colour
        // and error width.
        if (ViewModel?.InputIsValid ?? false)
        {
            _border.StrokeThickness = StyleConstants.EntryBorderWidth;
            if (Input.IsFocused)
            {
                _border.AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.EditorBorderFocusedColor.ToBrush(),
                    StyleConstants.EditorBorderFocusedColorDark.ToBrush());

                return;
            }

            _border.AppThemeBinding(Border.StrokeProperty,
                StyleConstants.EditorBorderUnfocussedColor.ToBrush(),
                StyleConstants.EditorBorderUnfocussedColorDark.ToBrush());

            return;
        }

        _border.StrokeThickness = StyleConstants.EntryErrorBorderWidth;
        _border.AppThemeBinding(Border.StrokeProperty,
            StyleConstants.EditorBorderErrorColor.ToBrush(),
            StyleConstants.EditorBorderErrorColorDark.ToBrush());
    }
}
