/*
 * A consignment-number input row: a SearchView, which uses a numeric keyboard unless another is
 * given, next to a square yellow button that runs the view model's OpenScannerCommand, with an
 * error label underneath. ViewModel and BindingContext follow each other: setting ViewModel writes
 * BindingContext, and a matching BindingContext is copied into ViewModel. That copy also
 * subscribes so that ShowLoadingIndicator reaches the inner search view's model. A ReactiveUI
 * binding links ConsignmentNumber to the entry text, and when the entry loses focus,
 * OnInputFinishedCommand runs.
 */
using System.Linq.Expressions;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public class ConsignmentScannerSearchView : ContentView, IViewFor<ConsignmentScannerSearchViewModel>
{
    private readonly PostIconButton _iconbutton;

    protected readonly IServiceProvider _serviceProvider;
    protected readonly ITranslationService _translationService;

    /// <summary>
    /// It binds two-way by default. On each change, OnViewModelChanged pushes the new value into
    /// BindingContext, which then runs OnBindingContextChanged.
    /// </summary>
    public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
        nameof(ViewModel),
        typeof(ConsignmentScannerSearchViewModel),
        typeof(IViewFor<ConsignmentScannerSearchViewModel>),
        propertyChanged: OnViewModelChanged,
        defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// This explicit IViewFor member casts the value. A non-null object of any other type throws
    /// InvalidCastException.
    /// </summary>
    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (ConsignmentScannerSearchViewModel?)value;
    }

    public ConsignmentScannerSearchViewModel ViewModel
    {
        get => (ConsignmentScannerSearchViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Only a ConsignmentScannerSearchViewModel context is taken up. Any other context leaves
        // ViewModel as it was.
        if (BindingContext is ConsignmentScannerSearchViewModel viewModel)
        {
            ViewModel = viewModel;

            // A new subscription is made each time a matching context arrives. It forwards the
            // loading flag to the inner search view's model and is skipped while that view or its
            // model is null.
            ViewModel.WhenAnyValue(vm => vm.ShowLoadingIndicator)
                .Subscribe((bool showIndicator) =>
                {
                    if (CustomSearchView?.ViewModel != null) {
                        CustomSearchView.ViewModel.ShowLoadingIndicator = showIndicator;
                    }
                });
        }
    }

    private static void OnViewModelChanged(BindableObject bindableObject, object? oldValue, object? newValue)
    {
        if (bindableObject is ConsignmentScannerSearchView scanControlView)
        {
            scanControlView.BindingContext = newValue;
        }
    }

    public CompositeDisposable SubscriptionDisposables { get; }

    private SearchView CustomSearchView { get; set; }

    /// <summary>
    /// If keyboard is null, Keyboard.Numeric is used, and maxLength caps the entry, 21 by default.
    /// GetRequiredService throws if no ITranslationService is registered.
    /// </summary>
    public ConsignmentScannerSearchView(IServiceProvider serviceProvider, Keyboard? keyboard = null, int maxLength = 21)
    {
        SubscriptionDisposables = new CompositeDisposable();

        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        var viewModel = new SearchViewViewModel
        {
            PlaceHolder = _translationService.Translate(nameof(StringKeys.ScannerConsignmentNumber)),
            ReturnType = ReturnType.Done,
            Glyph = "B",
        };

        // StateChanged sends the search view's state events to ValidateInput, which acts only on
        // loss of focus.
        CustomSearchView = new SearchView(serviceProvider, keyboard ?? Keyboard.Numeric)
        {
            MaxLength = maxLength,
            ViewModel = viewModel,
            StateChanged = ValidateInput
        };

        this.Bind(
            ViewModel,
            vm => vm.ConsignmentNumber,
            v => v.CustomSearchView.SearchEntry.Text);

        AutomationProperties.SetIsInAccessibleTree(CustomSearchView.SearchEntry, true);

        // Assign captures the border so that it can be its own binding source. Binding
        // WidthRequest to Height keeps it square at whatever height the row gives it.
        var border = new Border
            {
                BackgroundColor = AppColors.PostYellow,
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = 16
                }
            }
            .Assign(out Border? borderControl)
            .Bind(
                WidthRequestProperty,
                getter: static (Border self)=> self.Height,
                source: borderControl);

        // The command binding uses this view as its source and reads ViewModel.OpenScannerCommand,
        // so it follows later changes to ViewModel.
        _iconbutton = new PostIconButton
        {
            SemanticDescription = _translationService.Translate(nameof(StringKeys.ScannerOpenAccessibility)),
            SemanticHint = _translationService.Translate(nameof(StringKeys.ScannerOpenAccessibilityHelpText)),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Glyph = "η",
            GlyphSize = 24,
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.Black,
        }
        .Bind(
            PostIconButton.CommandProperty,
            getter: static (ConsignmentScannerSearchView self ) => self.ViewModel.OpenScannerCommand,
            source: this
        );

        border.Content = new Grid
            {
                Children =
                {
                    _iconbutton,
                }
            };

        // The error label shows ErrorMessage one-way. It is visible only while
        // IsConsignmentNumberValidationErrorHidden is false, since InvertedBoolConverter flips
        // that flag.
        Content = new VerticalStackLayout
        {
            Children =
            {
                new Grid
                {
                    // The Star column gives the search view all the width the square Auto column
                    // for the button does not use.
                    ColumnDefinitions = Columns.Define(Star, Auto),
                    ColumnSpacing = 4,
                    Children =
                    {
                        CustomSearchView.Column(0),
                        border.Column(1),
                    }
                },
                new Label
                {
                    Style = LabelAppStyleSheet.ErrorLabelStyle,
                }

                .Bind(
                    Label.TextProperty,
                    getter: static (ConsignmentScannerSearchView self) => ((ConsignmentScannerSearchViewModel)self.ViewModel).ErrorMessage,
                    mode: BindingMode.OneWay,
                    source: this)
                .Bind(
                    IsVisibleProperty,
                    getter: static (ConsignmentScannerSearchView self) => ((ConsignmentScannerSearchViewModel)self.ViewModel).IsConsignmentNumberValidationErrorHidden,
                    mode: BindingMode.OneWay,
                    converter: new InvertedBoolConverter(),
                    source: this)
            }
        };
    }

    /// <summary>
    /// Only the Unfocused event acts, and nothing happens while ViewModel is null.
    /// ReactiveCommand.Execute returns an observable that does no work until it is subscribed to,
    /// so the Subscribe call is what actually runs OnInputFinishedCommand.
    /// </summary>
    private void ValidateInput(object? sender, SearchViewEvents e)
    {
        if (SearchViewEvents.Unfocused.Equals(e))
        {
            ViewModel?.OnInputFinishedCommand.Execute().Subscribe();
        }
    }
}
