/*
 * Collects a damage case contact's details (email, phone, salutation, names, address, country and
 * a reference number) on one wizard page and saves them as the user moves between fields. The
 * constructor resolves the view model and starts its load with the incoming message. It then
 * builds the input cells, lays them out and wires the reactive rules, in that order, because each
 * step uses what the one before created. Every cell's input routes its Unfocused event through a
 * weak event into a SaveDataCommand run. A sticky next button runs SaveAndNextPageCommand, and its
 * enabled state follows the view model's IsComplete flag.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Resources.i18n;
using RenveRio.Mobile.Ui.Services;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI;

using GridExtensions = CommunityToolkit.Maui.Markup.GridExtensions;

namespace RenveRio.Mobile.Ui.Pages.DamageCase
{
    public class DamageCaseContactPage : BaseDamageCasePage<DamageCaseContactViewModel>
    {
        /// <summary>
        /// Copied from the load message and read only by ToString. The heading labels bind to the
        /// view model's ContactType instead, so this field does not decide what the page shows.
        /// </summary>
        private readonly ContactType ContactType;
        private EntryCell EmailCell { get; set; }
        private EntryCell PhoneCell { get; set; }
        private PickerCell SalutationCell { get; set; }
        private EntryCell CompanyCell { get; set; }
        private EntryCell FirstNameCell { get; set; }
        private EntryCell NameCell { get; set; }
        private EntryCell PoboxCell { get; set; }
        private EntryCell Postcode4Cell { get; set; }
        private EntryCell CityCell { get; set; }
        /// <summary>
        /// Created at declaration so it already exists when InitRows passes it to both the postcode
        /// and the city cell. The layout puts this one shared label in a row spanning both of their
        /// columns.
        /// </summary>
        private Label Postcode4CityErrorLabel { get; set; } = new ErrorLabel();
        private EntryCell StreetAndNrCell { get; set; }
        private PickerCell CountryCell { get; set; }
        private EntryCell ReferenceNrCell { get; set; }

        /// <summary>
        /// Holds CellUnfocused subscribers through weak references, so subscribing does not by
        /// itself keep the handler's target alive.
        /// </summary>
        private readonly WeakEventManager _onCellUnfocusedManager = new();

        /// <summary>
        /// Forwards a cell input's Unfocused event into CellUnfocused. The event name given here
        /// must match the name the add accessor registers under, which is the event's own name, or
        /// no handler would be found.
        /// </summary>
        void OnCellUnfocusedHandler(object sender, FocusEventArgs e) =>
            _onCellUnfocusedManager.HandleEvent(
                sender: sender,
                args: e,
                eventName: nameof(CellUnfocused)
            );

        /// <summary>
        /// Private event backed by the weak manager, so only this class can subscribe to it.
        /// InitRows attaches OnCellUnfocused, so each raise runs a save.
        /// </summary>
        event EventHandler<FocusEventArgs> CellUnfocused
        {
            add => _onCellUnfocusedManager.AddEventHandler(value);
            remove => _onCellUnfocusedManager.RemoveEventHandler(value);
        }

        /// <summary>
        /// The message supplies the contact type and is also handed to the view model's load
        /// command.
        /// </summary>
        public DamageCaseContactPage(IServiceProvider serviceProvider, DamageCaseContactMessage message) : base(serviceProvider)
        {
            ContactType = message.ContactType;
            // The view model must be assigned before InitRows, because every cell is built from
            // one of its child view models and bound to it.
            ViewModel = serviceProvider.GetRequiredService<DamageCaseContactViewModel>();
            // A ReactiveCommand's Execute does not run until it is subscribed, so the empty
            // Subscribe is what starts the load. The subscription is disposed along with the
            // page's other subscriptions.
            ViewModel.LoadCommand.Execute(message).Subscribe().DisposeWith(SubscriptionDisposables);

            // SetupLayout places the cell instances created here, so it must come after InitRows
            // or it would find the cell properties unset.
            InitRows();
            SetupLayout();
            SetupBindings();
        }

        /// <summary>
        /// Creates the input cells and binds InputText, or SelectedItem for the two pickers, to a
        /// view model property named by a string. These string paths are not checked at compile
        /// time, so renaming a view model property breaks its binding without any build error.
        /// </summary>
        void InitRows()
        {
            // Passing ViewModel as an explicit bindingContext ties each cell to the view model,
            // whatever the page's own BindingContext is.
            EmailCell = new EntryCell(viewModel: ViewModel.EmailViewModel, serviceProvider: ServiceProvider)
            .Bind(
                 bindableProperty: EntryCell.InputTextProperty,
                 propertyName: "Email",
                 bindingContext: ViewModel
            );
            PhoneCell = new EntryCell(viewModel: ViewModel.PhoneViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "Phone",
                bindingContext: ViewModel
            );

            SalutationCell = new PickerCell(viewModel: ViewModel.SalutationViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: PickerCell.SelectedItemProperty,
                propertyName: "Salutation",
                bindingContext: ViewModel
            );
            CompanyCell = new EntryCell(viewModel: ViewModel.CompanyNameViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "Company",
                bindingContext: ViewModel
                );
            FirstNameCell = new EntryCell(viewModel: ViewModel.FirstnameViewModel, serviceProvider: ServiceProvider)
            .Bind(
                    bindableProperty: EntryCell.InputTextProperty,
                    propertyName: "FirstName",
                    bindingContext: ViewModel
                );
            NameCell = new EntryCell(viewModel: ViewModel.LastnameViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "Name",
                bindingContext: ViewModel
                );
            PoboxCell = new EntryCell(viewModel: ViewModel.PoBoxViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "Pobox",
                bindingContext: ViewModel
                );
            // The postcode and city cells both receive the same error label instance, which the
            // layout shows once beneath the pair.
            Postcode4Cell = new EntryCell(viewModel: ViewModel.PlzViewModel, serviceProvider: ServiceProvider, errorLabel: Postcode4CityErrorLabel)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "Postcode4",
                bindingContext: ViewModel
                );
            CityCell = new EntryCell(viewModel: ViewModel.CityViewModel, serviceProvider: ServiceProvider, errorLabel: Postcode4CityErrorLabel)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "City",
                bindingContext: ViewModel
                );
            StreetAndNrCell = new EntryCell(viewModel: ViewModel.StreetAndNrViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "StreetAndNr",
                bindingContext: ViewModel
                );
            CountryCell = new PickerCell(viewModel: ViewModel.CountryViewModel, serviceProvider: ServiceProvider)
            .Bind(
                bindableProperty: PickerCell.SelectedItemProperty,
                propertyName: "Country",
                bindingContext: ViewModel
                );
            // Last field of the form, so it is given ReturnType.Done for its keyboard return key.
            ReferenceNrCell = new EntryCell(viewModel: ViewModel.ReferenceNrViewModel, serviceProvider: ServiceProvider, returnType: ReturnType.Done)
            .Bind(
                bindableProperty: EntryCell.InputTextProperty,
                propertyName: "ReferenceNr",
                bindingContext: ViewModel
                );

            // This is the only subscriber to CellUnfocused, so every focus loss forwarded below
            // turns into a SaveDataCommand run.
            CellUnfocused += OnCellUnfocused;

            // Each cell's inner Input is hooked, pickers included, so leaving any field of the
            // form triggers a save.
            EmailCell.Input.Unfocused += OnCellUnfocusedHandler;
            PhoneCell.Input.Unfocused += OnCellUnfocusedHandler;

            SalutationCell.Input.Unfocused += OnCellUnfocusedHandler;
            CompanyCell.Input.Unfocused += OnCellUnfocusedHandler;

            EmailCell.Input.Unfocused += OnCellUnfocusedHandler;

            FirstNameCell.Input.Unfocused += OnCellUnfocusedHandler;
            NameCell.Input.Unfocused += OnCellUnfocusedHandler;
            PoboxCell.Input.Unfocused += OnCellUnfocusedHandler;
            Postcode4Cell.Input.Unfocused += OnCellUnfocusedHandler;
            CityCell.Input.Unfocused += OnCellUnfocusedHandler;
            StreetAndNrCell.Input.Unfocused += OnCellUnfocusedHandler;
            CountryCell.Input.Unfocused += OnCellUnfocusedHandler;

            ReferenceNrCell.Input.Unfocused += OnCellUnfocusedHandler;
        }

        /// <summary>
        /// Runs the save on every focus loss, not only when the text changed. The null-conditional
        /// skips it if no view model is set, and each run's subscription is tied to
        /// SubscriptionDisposables.
        /// </summary>
        void OnCellUnfocused(object sender, FocusEventArgs e)
        {
            ViewModel?.SaveDataCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Builds a two-row grid. Row 0 is a scroll view holding the headings and the cells in form
        /// order, and row 1 holds the sticky next button. The button's command, enabled state and
        /// loading spinner bind to the view model. These bindings, like the company wrapper's
        /// visibility binding on IsCompany, name no source, so they resolve against the page's
        /// inherited binding context.
        /// </summary>
        void SetupLayout()
        {
            Title = TranslationService.Translate(nameof(AppResources.DamageCaseContactTitle));

            // Star then Auto means the button row takes its content height and the scroll view
            // gets all remaining height, so the button stays visible while the fields scroll.
            // Postcode and city share a nested grid split 4:6. For example, a width of 308 minus
            // the 8 column spacing leaves 300, giving 120 for the postcode and 180 for the city.
            Grid mainGrid = new()
            {
                RowDefinitions = CommunityToolkit.Maui.Markup.GridRowsColumns.Rows.Define(CommunityToolkit.Maui.Markup.GridRowsColumns.Star, CommunityToolkit.Maui.Markup.GridRowsColumns.Auto),
                Children =
                {
                    new ScrollView
                    {
                        // Thickness order is left, top, right, bottom, so the bottom inset of 8
                        // next to the button row is half the others.
                        Padding = new(16, 16, 16, 8),
                        Content = new VerticalStackLayout
                        {
                            Spacing = 8,
                            Children =
                            {
                                new Label
                                {
                                    // Exactly one heading shows for a reporter or a partner. For
                                    // any other contact type both stay hidden.
                                    Text = TranslationService.Translate(nameof(AppResources.DamageCaseContactPleaseEnter)),
                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                                }.Bind(
                                    bindableProperty: Label.IsVisibleProperty,
                                    propertyName: nameof(ViewModel.ContactType),
                                    convert: (ContactType contactType) => contactType == ContactType.REPORTER,
                                    mode: BindingMode.OneWay
                                ),
                                new Label
                                {
                                    Text = TranslationService.Translate(nameof(AppResources.DamageCaseContactPartnerPleaseEnter)),
                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                                }.Bind(
                                    bindableProperty: Label.IsVisibleProperty,
                                    propertyName: nameof(ViewModel.ContactType),
                                    convert: (ContactType contactType) => contactType == ContactType.PARTNER,
                                    mode: BindingMode.OneWay
                                ),
                                EmailCell,
                                PhoneCell,
                                SalutationCell,
                                new VerticalStackLayout{
                                    Children =
                                    {
                                        CompanyCell
                                    }
                                }.Bind(
                                        bindableProperty: Label.IsVisibleProperty,
                                        propertyName: nameof(ViewModel.IsCompany),
                                        mode: BindingMode.TwoWay
                                    ),
                                FirstNameCell,
                                NameCell,
                                PoboxCell,
                                StreetAndNrCell,
                                new Grid
                                {
                                    ColumnSpacing = 8,
                                    RowSpacing = 0,
                                    RowDefinitions = CommunityToolkit.Maui.Markup.GridRowsColumns.Rows.Define(CommunityToolkit.Maui.Markup.GridRowsColumns.Auto, CommunityToolkit.Maui.Markup.GridRowsColumns.Auto),
                                    ColumnDefinitions = CommunityToolkit.Maui.Markup.GridRowsColumns.Columns.Define(CommunityToolkit.Maui.Markup.GridRowsColumns.Stars(4), CommunityToolkit.Maui.Markup.GridRowsColumns.Stars(6)),
                                    Children =
                                    {
                                        Postcode4Cell.Row(0).Column(0),
                                        CityCell.Row(0).Column(1),
                                        Postcode4CityErrorLabel.Row(1).Column(0,2)
                                    }
                                },

                                CountryCell,
                                ReferenceNrCell
                            }
                        }
                    }.Row(0),
                    new StickyButtonView
                    {
                        Content = new LoadingIndicatorOnButton
                        {
                            Button = new PrimaryButton(ServiceProvider)
                            {
                                VerticalOptions = LayoutOptions.End,
                                Text = TranslationService.Translate(nameof(AppResources.DamageCaseWizardNextPage)),
                            }.Bind(
                                 bindableProperty: PrimaryButton.IsEnabledProperty,
                                 propertyName: nameof(ViewModel.IsNextButtonEnabled),
                                 mode: BindingMode.TwoWay
                             ),
                            IndicatorAlignment = LayoutOptions.Start,
                        }.Bind(
                                bindableProperty: LoadingIndicatorOnButton.OnTapCommandProperty,
                                propertyName: nameof(ViewModel.SaveAndNextPageCommand),
                                mode: BindingMode.TwoWay
                            ).Bind(
                                 bindableProperty: LoadingIndicatorOnButton.IsEnabledProperty,
                                 propertyName: nameof(ViewModel.IsNextButtonEnabled),
                                 mode: BindingMode.TwoWay
                             ).Bind(
                                bindableProperty: LoadingIndicatorOnButton.IsLoadingProperty,
                                propertyName: nameof(ViewModel.IsBusy),
                                mode: BindingMode.TwoWay
                            )
                    }.Row(1)
                }
            };

            Content = mainGrid;
        }

        /// <summary>
        /// Derives two view model flags with WhenAnyValue, which emits the current value on
        /// subscribe and again on each change. This makes the flags right from the first render,
        /// and both subscriptions end with the page's disposables.
        /// </summary>
        protected void SetupBindings()
        {
            // Choosing the Firm salutation sets IsCompany to true, which makes the company name
            // wrapper visible. Any other salutation sets it to false and hides that field again.
            this.WhenAnyValue(x => x.ViewModel.Salutation.EnumValue)
                .Subscribe((salutation) =>
                {
                    this.ViewModel.IsCompany = salutation.Equals(SalutationType.Firm);
                })
                .DisposeWith(SubscriptionDisposables);

            // Copies IsComplete into IsNextButtonEnabled, which both the button and its loading
            // wrapper bind to. The next step becomes tappable when the view model reports the form
            // complete and is disabled again if that flag turns false.
            this.WhenAnyValue(x => x.ViewModel.IsComplete)
                .Subscribe((isComplete) =>
                {
                    this.ViewModel.IsNextButtonEnabled = isComplete;
                })
                .DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Appends the contact type so that pages for different contact types give distinct
        /// strings, for example DamageCaseContactPageREPORTER for a reporter.
        /// </summary>
        public override string ToString() => $"{nameof(DamageCaseContactPage)}{this.ContactType}";
    }
}
