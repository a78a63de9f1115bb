/*
 * Builds an address form with zip, city, street and house-number entries bound to the view model's
 * ZipCode, TownName, StreetName and HouseNumber, each section with a hidden dropdown beneath it.
 * The constructor must call SetupLayout before SetupBindings and SetupKeyboard, because those two
 * dereference the entry and dropdown fields that only SetupLayout creates. Reactive subscriptions
 * move focus when the search is reset or a dropdown item is picked. They also hide the other
 * section's dropdown when an entry gains focus, and Completed handlers chain focus from one entry
 * to the next. Every programmatic focus move is recorded in _focusedField so ReFocus can restore
 * it later.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using ReactiveUI;
using ReactiveUI.Maui;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Keyboard = Microsoft.Maui.Keyboard;

namespace RenveRio.Mobile.Ui.Controls;

public class AddressCheckerView : ReactiveContentView<AddressCheckerViewModel>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;

    /// <summary>
    /// Both dropdowns are created in SetupLayout; until then these fields hold null despite the
    /// null! initializer.
    /// </summary>
    private DropDownTableView _zipOrCityDropDown = null!;
    private DropDownTableView _streetDropDown = null!;

    /// <summary>
    /// Zip and city share the first label, and street and house number share the second, so each
    /// section shows one error line across both of its entries.
    /// </summary>
    private readonly Label _zipCodeAndLocationErrorLabel = new ErrorLabel();
    private readonly Label _streetErrorLabel = new ErrorLabel();

    /// <summary>
    /// Eight units top and bottom with no horizontal inset; it is used as the heading label margin
    /// and as the grid padding.
    /// </summary>
    private readonly Thickness _contentPadding = new Thickness(0, 8);

    private EntryCell _zipCode = null!;
    private EntryCell _city = null!;
    private EntryCell _street = null!;
    private EntryCell _houseNumber = null!;

    /// <summary>
    /// Updated only where the code moves focus itself, in the focus subscriptions and Completed
    /// handlers, not when the user taps an entry; it stays null until the first such move.
    /// </summary>
    private EntryCell _focusedField = null!;

    public AddressCheckerView(IServiceProvider serviceProvider, ITranslationService translationService,
        AddressCheckerViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        _translationService = translationService;
        ViewModel = viewModel;

        // SetupLayout reads ViewModel's child view models, so ViewModel must be assigned before
        // it.
        SetupLayout();
        SetupBindings();
        SetupKeyboard();
    }

    private void SetupLayout()
    {
        // setup dropdowns
        _streetDropDown = new DropDownTableView(ViewModel!.StreetNameDropDownViewModel)
        {
            HeightRequest = 140,
            IsVisible = false
        };
        _zipOrCityDropDown = new DropDownTableView(ViewModel.ZipOrCityDropDownViewModel)
        {
            HeightRequest = 140,
            IsVisible = false
        };

        // The zip entry uses a numeric keyboard; every entry except the house number shows a Next
        // return key, and the house number shows Done.
        _zipCode = new EntryCell(_serviceProvider, ViewModel.ZipEntryViewModel, false,
                _zipCodeAndLocationErrorLabel, keyboard: Keyboard.Numeric, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(AddressCheckerViewModel.ZipCode), source: ViewModel);

        // In the grid below, zip and city share row 0 in a 1:3 star split, so the city entry gets
        // three quarters of the width; the shared error label and the dropdown sit in rows 1 and
        // 2.
        _city = new EntryCell(_serviceProvider, ViewModel.CityEntryViewModel, false, _zipCodeAndLocationErrorLabel,
                returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(AddressCheckerViewModel.TownName), source: ViewModel);

        _street = new EntryCell(_serviceProvider, ViewModel.StreetEntryViewModel, false, _streetErrorLabel,
                returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(AddressCheckerViewModel.StreetName), source: ViewModel);

        _houseNumber = new EntryCell(_serviceProvider, ViewModel.HouseNumberEntryViewModel, false, _streetErrorLabel,
                returnType: ReturnType.Done)
            .Bind(EntryCell.InputTextProperty, nameof(AddressCheckerViewModel.HouseNumber), source: ViewModel);

        /// Setup Layout
        Content = new VerticalStackLayout
        {
            Spacing = 0,

            Children =
            {
                // zip and city input
                new VerticalStackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        new Label
                        {
                            Margin = _contentPadding,
                            Text = _translationService.Translate("PlzSearchForLocationOrZip"),
                            Style = LabelAppStyleSheet.LabelLargeLabelStyle
                        },
                        new Separator()
                    }
                },
                new Grid
                {
                    Padding = _contentPadding,
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Auto, Auto),
                    ColumnDefinitions = Columns.Define(new GridLength(1, GridUnitType.Star),
                        new GridLength(3, GridUnitType.Star)),

                    Children =
                    {
                        _zipCode.Row(0).Column(0),
                        _city.Row(0).Column(1),
                        _zipCodeAndLocationErrorLabel.Row(1).Column(0, 2),
                        _zipOrCityDropDown.Row(2).Column(0, 2)
                    }
                },
                // street input
                new VerticalStackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        new Label
                        {
                            Margin = _contentPadding,
                            Text = _translationService.Translate("PlzSearchForStreetAndOptionalHousenumber"),
                            Style = LabelAppStyleSheet.LabelLargeLabelStyle
                        },
                        new Separator()
                    }
                },
                new Grid
                {
                    Padding = _contentPadding,
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto, Auto),
                    ColumnDefinitions = Columns.Define(new GridLength(3, GridUnitType.Star),
                        new GridLength(1, GridUnitType.Star)),

                    Children =
                    {
                        _street.Row(0).Column(0),
                        _houseNumber.Row(0).Column(1),
                        _streetErrorLabel.Row(1).Column(0, 3),
                        _streetDropDown.Row(2).Column(0, 3)
                    }
                }
            }
        };
    }

    private void SetupBindings()
    {
        // Each value that passes the filter on the main thread sets _focusedField to the given
        // entry and focuses it; the subscription lives in the view model's
        // SubscriptionDisposables.
        void FilterZipCodeSearch(IObservable<AddressSearch> observable, Func<AddressSearch, bool> filter,
            EntryCell entry)
        {
            observable
                .ObserveOn(RxApp.MainThreadScheduler)
                .Where(filter)
                .Subscribe(_ =>
                {
                    _focusedField = entry;
                    entry.Input.Focus();
                })
                .DisposeWith(ViewModel!.SubscriptionDisposables);
        }

        // skip the initial value so that focus only moves to the zip code when the search is reset
        FilterZipCodeSearch(
            ViewModel!.WhenAnyValue(p => p.CurrentSearch).Skip(1),
            addressSearch => addressSearch == null, _zipCode);

        // After a zip-or-city pick, focus jumps to the street only if the street entry is still
        // blank; the filter reads the entry text at the moment the selection arrives.
        FilterZipCodeSearch(
            ViewModel.WhenAnyValue(p => p.ZipOrCityDropDownViewModel.ItemSelected),
            selectedItem => selectedItem != null && string.IsNullOrWhiteSpace(_street.Input.Text), _street);

        // After a street pick, focus moves on only when the street has text and the house number
        // is blank, so a filled-in house number is left alone.
        FilterZipCodeSearch(
            ViewModel.WhenAnyValue(p => p.StreetNameDropDownViewModel.ItemSelected),
            selectedItem => selectedItem != null && !string.IsNullOrWhiteSpace(_street.Input.Text)
                                                 && string.IsNullOrWhiteSpace(_houseNumber.Input.Text),
            _houseNumber);

        // hide dropdown on focus on entry

        void HideDropDown(IObservable<bool> whenAnyValue, AddressCheckerViewModel.AddressSearchField field)
        {
            // Skip(1) drops the IsFocused value that WhenAnyValue emits on subscribing, and losing
            // focus (false) is ignored. A gain of focus records the field in CurrentFocusedField
            // and hides the opposite section's dropdown. For example, focusing the street entry
            // hides the zip-or-city dropdown, while the street dropdown's visibility is left
            // unchanged.
            whenAnyValue
                .ObserveOn(RxApp.MainThreadScheduler)
                .Skip(1)
                .Subscribe(focused =>
                {
                    if (!focused)
                        return;

                    ViewModel.CurrentFocusedField = field;
                    var dropDown = field switch
                    {
                        AddressCheckerViewModel.AddressSearchField.ZipCode => _streetDropDown,
                        AddressCheckerViewModel.AddressSearchField.City => _streetDropDown,
                        AddressCheckerViewModel.AddressSearchField.Street => _zipOrCityDropDown,
                        AddressCheckerViewModel.AddressSearchField.HouseNumber => _zipOrCityDropDown,
                        _ => null
                    };

                    if (dropDown != null) dropDown.IsVisible = false;
                });
        }

        // WhenAnyValue on this follows the nested chain _zipCode.Input.IsFocused, which is why the
        // entries must exist before SetupBindings runs.
        HideDropDown(this.WhenAnyValue(x => x._zipCode.Input.IsFocused),
            AddressCheckerViewModel.AddressSearchField.ZipCode);
        HideDropDown(this.WhenAnyValue(x => x._city.Input.IsFocused),
            AddressCheckerViewModel.AddressSearchField.City);
        HideDropDown(this.WhenAnyValue(x => x._street.Input.IsFocused),
            AddressCheckerViewModel.AddressSearchField.Street);
        HideDropDown(this.WhenAnyValue(x => x._houseNumber.Input.IsFocused),
            AddressCheckerViewModel.AddressSearchField.HouseNumber);
    }

    private void SetupKeyboard()
    {
        // Return keys chain zip to city to street to house number; the house number has no
        // handler, so Done ends the chain there.
        _zipCode.Input.Completed += (_, _) =>
        {
            // focus on next input field on complete
            _city.Input.Focus();
            _focusedField = _city;
        };

        _city.Input.Completed += (_, _) =>
        {
            // focus on next input field on complete
            _street.Input.Focus();
            _focusedField = _street;
        };

        _street.Input.Completed += (_, _) =>
        {
            _houseNumber.Input.Focus();
            _focusedField = _houseNumber;
        };
    }

    /// <summary>
    /// Does nothing until a field has been recorded; otherwise it unfocuses and refocuses that
    /// entry on the dispatcher, cycling its focus off and back on.
    /// </summary>
    public async Task ReFocus()
    {
        if (_focusedField == null)
            return;

        Dispatcher.Dispatch(() =>
        {
            _focusedField.Input.Unfocus();
            _focusedField.Input.Focus();
        });
    }
}
