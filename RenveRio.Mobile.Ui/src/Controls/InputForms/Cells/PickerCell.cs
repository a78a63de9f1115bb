/*
 * Builds a picker input cell: a bordered picker stacked above an error label, wired to a
 * PickerCellViewModel through MAUI bindings and ReactiveUI observables. The constructor resolves
 * translation, logging and device services, builds the layout, then calls SetupBinding, which sets
 * the binding context and subscribes to the view model's error text, its validity and the picker's
 * focus. Validity changes are dispatched to the UI thread and passed to the picker. The picker
 * holds UpdateBorder as a callback, which restyles the border by validity and focus. Losing focus
 * after having had it triggers validation when the view model asks for it.
 */
namespace RenveRio.Mobile.Ui.Controls.InputForms.Cells;

using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using The49.Maui.BottomSheet;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using ReactiveUI;
using DeviceInfo = Microsoft.Maui.Devices.DeviceInfo;

public class PickerCell : ContentView, IViewFor<PickerCellViewModel>, IActivatableView
{
    private readonly PickerCellViewModel _viewModel;
    private readonly PickerItem _selectedItem;
    /// <summary>
    /// Set on the first focus so that focus-lost validation only runs after the user has actually
    /// entered the picker, not on the initial unfocused value.
    /// </summary>
    private bool HadFocus;
    private readonly Border _border;
    private readonly ITranslationService _translationService;
    private readonly ILogger<PickerCell> _logger;
    private readonly IDeviceInfo _deviceInfo;
    /// <summary>
    /// Either empty, when the field is required or the optional label is turned off, or the
    /// translated suffix in parentheses; SetupBinding reuses it in the title binding.
    /// </summary>
    private readonly string _optionalText;
    /// <summary>
    /// Collects the subscriptions made in SetupBinding so they can be disposed together.
    /// </summary>
    private CompositeDisposable _subscriptionDisposables { get; } = new();

    /// <summary>
    /// ViewModel type property should be strongly typed for every implementation
    /// </summary>
    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (PickerCellViewModel?)value;
    }

    public Label Label { get; set; }

    public Label ErrorLabel { get; set; }

    public BasePicker Input { get; set; }

    /// <summary>
    /// GetRequiredService throws if the provider lacks ITranslationService,
    /// ILogger&lt;PickerCell&gt; or IDeviceInfo. When errorLabel is given, the cell writes to it
    /// but does not place it in its own layout.
    /// </summary>
    public PickerCell(IServiceProvider serviceProvider, PickerCellViewModel? viewModel, bool displayOptionalLabel = true, Label? errorLabel = null)
    {
        ViewModel = viewModel;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<PickerCell>>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        var stackLayout = new VerticalStackLayout
        {
            Spacing = 0,
            Margin = _deviceInfo.Platform == DevicePlatform.iOS ? new Thickness(0, 0) : new Thickness(0, 10, 0, 0),
            VerticalOptions = LayoutOptions.Start
        };

        // Example: a non-required field titled "Color", with the translation "optional", gets the
        // suffix " (optional)" and the title "Color (optional)".
        var optionalText = _optionalText = (viewModel.IsRequired || !displayOptionalLabel) ? string.Empty : " (" + _translationService.Translate("EntryOptionalLabel") + ")";

        // UpdateBorder is handed to the picker as a callback. SelectedItem is bound two-way
        // against the binding context, which SetupBinding sets to the view model.
        Input = new BasePicker(UpdateBorder)
        {
            Title = viewModel.Title + optionalText,
            FontSize = 16,
            ItemDisplayBinding = new Binding("DisplayName")
        }.AutomationIsInAccessibleTree().Bind(Picker.SelectedItemProperty, nameof(ViewModel.SelectedItem), mode: BindingMode.TwoWay);

        if (errorLabel is not null)
        {
            ErrorLabel = errorLabel;
        }
        else
        {
            ErrorLabel = new ErrorLabel();
        }

        // Starts with the unfocused theme colours; UpdateBorder replaces the stroke binding later.
        _border = new Border
        {
            Padding = new Thickness(8, 0),
            Content = Input,
            StrokeThickness = StyleConstants.EntryBorderWidth,
            StrokeShape = new RoundRectangle { CornerRadius = StyleConstants.EntryCornerRadius }
        }.AppThemeBinding(Border.StrokeProperty,
            StyleConstants.PickerBorderUnfocussedColor.ToBrush(),
            StyleConstants.PickerBorderUnfocussedColorDark.ToBrush()
        );


        stackLayout.Children.Add(_border);

        // An externally supplied label is not added to this cell's layout.
        if (errorLabel is null)
        {
            stackLayout.Add(ErrorLabel);
        }

        Content = stackLayout;

        SetupBinding();
    }

    private void SetupBinding()
    {
        BindingContext = ViewModel;
        // ReactiveUI Bind keeps the view's SelectedItem bindable property and the view model's
        // SelectedItem in step in both directions.
        this.Bind(ViewModel, vm => vm.SelectedItem, v => v.SelectedItem);

        // The format appends the optional suffix to the bound Title. Braces in the translated text
        // are doubled so string formatting reads them literally: a suffix " {x}" becomes " {{x}}".
        Input.SetBinding(Picker.TitleProperty, new Binding("Title", BindingMode.OneWay, stringFormat: "{0}" + _optionalText.Replace("{", "{{").Replace("}", "}}")));
        Input.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(ViewModel.PickerItems), BindingMode.OneWay));

        if (ViewModel is not null)
        {
            if (ViewModel.PickerItems is not null && ViewModel.SelectedItem is not null)
            {
                // Matches on EnumValue rather than on the item reference, so an equal item from
                // another instance is still found. With no match, FindIndex returns -1, which
                // leaves the picker with no selection.
                Input.SelectedIndex = ViewModel.PickerItems.FindIndex(p => p.EnumValue.Equals(ViewModel.SelectedItem.EnumValue));
            }
        }

        // Feeds the view model's error text into the label; the next subscription shows or hides
        // the label from that text.
        this.WhenAnyValue(x => x.ViewModel.ErrorText)
            .Subscribe(x =>
            {
                ErrorLabel.Text = x;
            });

        this.WhenAnyValue(x => x.ErrorLabel.Text)
            .Subscribe(text =>
            {
                // Empty or whitespace-only text hides the label.
                ErrorLabel.IsVisible = !string.IsNullOrWhiteSpace(text);
            })
            .DisposeWith(_subscriptionDisposables);

        this.WhenAnyValue(x => x.ViewModel.InputIsValid)
            .Subscribe((inputIsValid) =>
            {
                // Dispatch queues SetValid on the UI thread, whatever thread raised the validity
                // change.
                Dispatcher.Dispatch(() =>
                {
                    SetValid(inputIsValid);
                });
            })
            .DisposeWith(_subscriptionDisposables);

        this.WhenAnyValue(x => x.Input.IsFocused)
            .Subscribe((focus) =>
            {
                if (focus)
                {
                    HadFocus = true;

                    if (ViewModel is not null)
                    {
                        _logger.LogInformation("Got focus {ViewModel}", ViewModel.Title);
                    }
                }
                // Validation runs only when focus goes from true to false after the first focus,
                // and only when ValidateOnFocusLost is set.
                if (!focus && HadFocus)
                {
                    if (ViewModel is not null)
                    {
                        var validateOnFocusLost = ViewModel.ValidateOnFocusLost;
                        if (validateOnFocusLost)
                        {
                            _logger?.LogInformation("Focus Lost {ViewModel}", ViewModel.Title);
                            ViewModel.Validate();
                        }
                    }
                }
            })
            .DisposeWith(_subscriptionDisposables);
    }

    private void SetValid(bool isValid)
    {
        // Only passes validity to the picker; the border styling lives in UpdateBorder.
        Input.IsValidPicker = isValid;
    }

    private void UpdateBorder()
    {
        // A missing view model counts as invalid. Valid input keeps the normal width and uses the
        // focused or unfocused colours; invalid input gets the error width and error colours.
        if (ViewModel?.InputIsValid ?? false)
        {
            _border.StrokeThickness = StyleConstants.EntryBorderWidth;

            if (Input.IsFocused)
            {
                _border.AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.PickerBorderFocusedColor.ToBrush(),
                    StyleConstants.PickerBorderFocusedColorDark.ToBrush());
            }
            else
            {
                _border.AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.PickerBorderUnfocussedColor.ToBrush(),
                    StyleConstants.PickerBorderUnfocussedColorDark.ToBrush());
            }
        }
        else
        {
            _border.StrokeThickness = StyleConstants.EntryErrorBorderWidth;
            _border.AppThemeBinding(Border.StrokeProperty,
                StyleConstants.PickerBorderErrorColor.ToBrush(),
                StyleConstants.PickerBorderErrorColorDark.ToBrush());
        }
    }
    #region ViewModel

    /// <summary>
    /// View Model object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public PickerCellViewModel ViewModel
    {
        [return: MaybeNull]
        get => (PickerCellViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    [ExcludeFromCodeCoverage]
    private static void __ViewModelChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    [ExcludeFromCodeCoverage]
    private static void __ViewModelChanging(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Defaults to null with one-way binding; both change hooks are empty.
    /// </summary>
    public static readonly BindableProperty ViewModelProperty = BindableProperty
        .Create(nameof(ViewModel), typeof(PickerCellViewModel), typeof(PickerCell), null, BindingMode.OneWay, null, __ViewModelChanged, __ViewModelChanging, null, null);
    #endregion

    #region SelectedItem

    /// <summary>
    /// SelectedItem CLR property backed by the BindableProperty.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public PickerItem SelectedItem
    {
        [return: MaybeNull]
        get => (PickerItem)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    [ExcludeFromCodeCoverage]
    private static void __SelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    [ExcludeFromCodeCoverage]
    private static void __SelectedItemChanging(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Two-way by default, so bindings to SelectedItem write back without naming a mode.
    /// </summary>
    public static readonly BindableProperty SelectedItemProperty = BindableProperty
        .Create(nameof(SelectedItem), typeof(PickerItem), typeof(PickerCell), null, BindingMode.TwoWay, null, __SelectedItemChanged, __SelectedItemChanging, null, null);
    #endregion

}
