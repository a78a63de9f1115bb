/*
 * Runs the pick-at-home step of a parcel order: it reads and writes the shared order held in
 * McsServiceModel, checks the collection and sender addresses, and lets the user pick a collection
 * date, a collection place and a parcel size. LoadCommand must run first, because it fills the
 * bound properties and only then subscribes to their changes. After that, each change goes through
 * an Update method to Validate and then SaveData, so the order's PickAtHome record always mirrors
 * the form. Priced place services and the base pick-at-home fee are added to or removed from the
 * payment basket passed in with the message. NextCommand saves once more and opens the summary
 * page.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Validator;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsPickAtHomeOrderViewModel : BaseMcsPageViewModel
{
    public readonly EntryCellViewModel FloorOrAppartmentNumberEntryViewModel;
    private readonly StringValidator FloorOrAppartmentNumberValidator;

    public readonly EntryCellViewModel AdditionalInformationEntryViewModel;
    private readonly StringValidator AdditionalInformationValidator;

    public readonly EntryCellViewModel EmailEntryViewModel;
    private readonly EmailValidator EmailValidator;

    /// <summary>
    /// Navigation message this page was opened with; the constructor requires it and its payment
    /// basket, and Next passes it on unchanged to the summary page.
    /// </summary>
    private McsMessage _message;
    /// <summary>
    /// Source of the date, time-window and place options. Load takes it from the cached collection
    /// information, and CheckHouseService replaces it with the response of a fresh collection
    /// request. ChooseLocation may also insert an extra ByArrangement place into its list.
    /// </summary>
    private CollectionAvailability _collectionAvailability;

    #region RxCommands

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomeDateCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomeCollectionCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomeSenderCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomeLocationCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomeSizeCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _sizeInfoCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _nextCommand;

    #endregion

    [Reactive]
    private DateTime? _selectedCollectionDate;

    [Reactive]
    private CollectionTimeWindow _selectedCollectionTime;

    [Reactive]
    private string _dateDescription;

    /// <summary>
    /// Starts true so the form is not marked unavailable before Load has computed the real value
    /// from the collection dates.
    /// </summary>
    [Reactive]
    private bool _hasCollectionSlotsAvailable = true;

    [Reactive]
    private string _collectionAddress;

    [Reactive]
    private bool _collectionAddressValidAndComplete;

    [Reactive]
    private string _senderAddress;

    [Reactive]
    private bool _senderAddressValidAndComplete;

    [Reactive]
    private CollectionLocation? _selectedColletionLocation;

    [Reactive]
    private string _additionalInformation;

    [Reactive]
    private string _locationTitle;

    [Reactive]
    private bool _showFloorEntry;

    [Reactive]
    private string _floorOrAppartmentNumber;

    [Reactive]
    private ParcelSizeType? _selectedSize;

    [Reactive]
    private string _sizeTitle;

    [Reactive]
    private string _email;

    /// <summary>
    /// Drives NextCommand's can-execute state. Validate is the only code that sets it.
    /// </summary>
    [Reactive]
    private bool _isInputValid;

    [Reactive]
    private PaymentBasketViewModel _paymentBasketViewModel;

    #region Properties

    /// <summary>
    /// Guards ChooseSize against opening a second size picker while one is showing. The shared
    /// popup-popped handler resets it to false for any popup, including the location picker.
    /// </summary>
    private bool _isSizeOptionsOpen = false;

    /// <summary>
    /// Holds the property-change subscriptions made at the end of Load, so that each reload can
    /// dispose of the previous set before adding a new one.
    /// </summary>
    private readonly CompositeDisposable _loadSubscriptions = new CompositeDisposable();

    private readonly ILogger<McsPickAtHomeOrderViewModel> _logger;
    private readonly IPopupService _popupService;
    private readonly IBottomSheetService _bottomSheetService;
    private readonly IRemoteConfig _remoteConfig;
    #endregion

    /// <summary>
    /// Resolves the services, builds every command with its error routing, checks the incoming
    /// message and creates the three text-entry cell models with their validators. Nothing is
    /// loaded here; the view must execute LoadCommand.
    /// </summary>
    public McsPickAtHomeOrderViewModel(IServiceProvider serviceProvider, McsMessage message) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsPickAtHomeOrderViewModel>>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        #region Commands

        // Each command's task failures are sent to HandleExceptionAsync through ThrownExceptions,
        // so a failure in one handler does not break the command for later executions.
        LoadCommand = ReactiveCommand.CreateFromTask(Load)
                             .DisposeWith(SubscriptionDisposables);

        // Adding the load subscription set to the page-wide disposables means the latest change
        // subscriptions are also disposed when the page's subscriptions are.
        _loadSubscriptions.DisposeWith(SubscriptionDisposables);

        // IsBusy is true exactly while a Load run is in progress, including reloads started after
        // an address edit.
        LoadCommand.IsExecuting
                   .ToProperty(this, x => x.IsBusy, out _isBusy)
                   .DisposeWith(SubscriptionDisposables);

        LoadCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        PickAtHomeDateCommand = ReactiveCommand.CreateFromTask(ChooseDate)
                             .DisposeWith(SubscriptionDisposables);

        PickAtHomeDateCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        PickAtHomeCollectionCommand = ReactiveCommand.CreateFromTask(EditCollection)
                             .DisposeWith(SubscriptionDisposables);

        PickAtHomeCollectionCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        PickAtHomeSenderCommand = ReactiveCommand.CreateFromTask(EditSender)
                             .DisposeWith(SubscriptionDisposables);

        PickAtHomeSenderCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        PickAtHomeLocationCommand = ReactiveCommand.CreateFromTask(ChooseLocation)
                             .DisposeWith(SubscriptionDisposables);

        PickAtHomeLocationCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);


        PickAtHomeSizeCommand = ReactiveCommand.CreateFromTask(ChooseSize)
                             .DisposeWith(SubscriptionDisposables);

        PickAtHomeSizeCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        SizeInfoCommand = ReactiveCommand.CreateFromTask(OpenSizeInfo)
                             .DisposeWith(SubscriptionDisposables);

        SizeInfoCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        // Next can only run while IsInputValid is true, so the checks in Validate are also the
        // gate for leaving the page.
        NextCommand = ReactiveCommand.CreateFromTask(Next, this.WhenAnyValue(vm => vm.IsInputValid))
                     .DisposeWith(SubscriptionDisposables);

        NextCommand.ThrownExceptions
                   .Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        #endregion

        // A null message is rejected at once, and a message without a payment basket is rejected
        // next, because the location and fee logic write into that basket.
        _message = message ?? throw new ArgumentNullException(nameof(McsMessage));

        var paymentBasketViewModel = _message?.PaymentBasketViewModel;
        if (paymentBasketViewModel is null)
        {
            throw new ArgumentNullException(nameof(PaymentBasketViewModel));
        }

        PaymentBasketViewModel = paymentBasketViewModel;

        NavigationButtonGlyph = null;

        // Floor or apartment number is required and limited to 70 characters, additional
        // information is optional up to 100, and e-mail is required up to 70. Of these, Validate
        // itself only checks the e-mail validator.
        FloorOrAppartmentNumberValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 70
        };

        AdditionalInformationValidator = new StringValidator(serviceProvider)
        {
            IsRequired = false,
            isActive = true,
            MaxLength = 100
        };

        EmailValidator = new EmailValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 70
        };

        // Each entry cell gets a translated label, this view model as its owner and its validator;
        // only the additional-information cell is marked as not required.
        FloorOrAppartmentNumberEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderFloorName"), this, FloorOrAppartmentNumberValidator);
        AdditionalInformationEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderAdditionalInformation"), this, AdditionalInformationValidator, isRequired: false);
        EmailEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderEmail"), this, EmailValidator);
    }

    /// <summary>
    /// Fills the form from the current order and then starts watching for changes. On a first
    /// visit, where PickAtHome is null, it fetches a default record for the sender, uses the sender
    /// address as the collection address and preselects the earliest date and the first time
    /// window. On later visits it restores the stored date. The properties are set before any
    /// subscription exists, so the Update methods are called directly with validate false, and
    /// ValidateAndUpdateAddresses then runs the only Validate of this pass.
    /// </summary>
    private async Task Load()
    {
        _collectionAvailability = McsServiceModel.CurrentCollectionInformation?.CollectionAvailability;

        // Null availability or an empty date list both give false, which keeps IsInputValid false.
        HasCollectionSlotsAvailable = _collectionAvailability?.CollectionDates?.Any() ?? false;

        if (McsServiceModel.CurrentParcelOrder.PickAtHome == null)
        {
            McsServiceModel.CurrentParcelOrder.PickAtHome = await McsServiceModel.GetDefaultPickAtHome(McsServiceModel.CurrentParcelOrder.SenderAddress);

            var pickAtHome = McsServiceModel.CurrentParcelOrder.PickAtHome;
            // Only fills the collection address when the default record has none. The sender
            // address is wrapped in a new CollectionAddress.
            pickAtHome.CollectionAddress ??= new CollectionAddress(McsServiceModel.CurrentParcelOrder.SenderAddress);

            // Min picks the earliest offered date whatever the order of the list; with no dates
            // the selection stays null.
            if (_collectionAvailability?.CollectionDates?.Count > 0)
            {
                SelectedCollectionDate = _collectionAvailability.CollectionDates.Min();
            }

            if (_collectionAvailability?.CollectionTimeWindows?.Count > 0)
            {
                SelectedCollectionTime = _collectionAvailability.CollectionTimeWindows.First();
            }
        }
        else
        {
            // The stored date is the yyyy-MM-dd text written by SaveData. If it does not parse,
            // the previous selection is kept.
            if (DateTime.TryParse(McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionDate, out var collectionDate))
            {
                SelectedCollectionDate = collectionDate;
            }

            // The time window is not stored in the order, so each load reselects the first offered
            // window.
            if (_collectionAvailability?.CollectionTimeWindows?.Count > 0)
            {
                SelectedCollectionTime = _collectionAvailability.CollectionTimeWindows.First();
            }
        }

        // These reads come after the if/else, so PickAtHome is the stored record or the freshly
        // fetched default.
        SelectedColletionLocation = McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionLocation;
        AdditionalInformation = McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionLocationAdditionalInformation;
        Email = McsServiceModel.CurrentParcelOrder.PickAtHome.EMail;
        FloorOrAppartmentNumber = McsServiceModel.CurrentParcelOrder.PickAtHome.FloorOrAppartmentNumber;
        SelectedSize = McsServiceModel.CurrentParcelOrder.PickAtHome.ParcelSize;

        // Builds the date, place and size labels without validating; validation waits until the
        // address flags have been computed below.
        UpdateDate(false);
        UpdateLocation(false);
        UpdateSize(false);

        // Address checks can replace _collectionAvailability and update the basket fee, so they
        // run before the change subscriptions are attached.
        await ValidateAndUpdateAddresses();

        // Clear disposes of the subscriptions from a previous Load, so a reload after an address
        // edit does not attach every handler twice. ReactiveUI's ObservableForProperty skips the
        // current value by default, so only later changes fire.
        _loadSubscriptions.Clear();
        this.ObservableForProperty(x => x.SelectedCollectionDate).Subscribe(_ => UpdateDate()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.SelectedCollectionTime).Subscribe(_ => UpdateDate()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.SelectedColletionLocation).Subscribe(_ => UpdateLocation()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.FloorOrAppartmentNumber).Subscribe(_ => Validate()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.AdditionalInformation).Subscribe(_ => Validate()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.Email).Subscribe(_ => Validate()).DisposeWith(_loadSubscriptions);
        this.ObservableForProperty(x => x.SelectedSize).Subscribe(_ => UpdateSize()).DisposeWith(_loadSubscriptions);
    }

    /// <summary>
    /// Matches the location against the product's additional services by comparing enum names as
    /// strings, so a CollectionLocation name must equal the IdentifierType name it pays for;
    /// ByArrangement is paid by CollectionByArrangement.
    /// Returns null when nothing matches or the product has no services.
    /// </summary>
    private AdditionalService GetService(CollectionLocation? location)
    {
        // An IsolatedCircuitException from the Polly circuit breaker is ignored and gives null.
        // Any other exception is logged, opens the general error page and also gives null, so
        // callers treat failures as "no paid service".
        try
        {
            var name = location == CollectionLocation.ByArrangement ? nameof(IdentifierType.CollectionByArrangement) : location?.ToString();
            return McsServiceModel.CurrentProduct?.AdditionalServices?.FirstOrDefault(s => s.Identifier?.Type?.ToString() == name);
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Can't find {location} in AdditionalServices");
            NavigateToGeneralError(null, ex, false, "mcs-pah-no-additional-services", "mcs-pah-order-error");
        }

        return null;
    }

    /// <summary>
    /// Does nothing when no collection dates are offered. Otherwise it shows a bottom-sheet picker
    /// listing each offered date in a humanized form without the year, with the current date
    /// preselected.
    /// </summary>
    private async Task ChooseDate()
    {
        if (_collectionAvailability?.CollectionDates?.Count>0)
        {

            var popup = new BottomSheetOptionPickerViewModel(ServiceProvider)
            {
                Title = TranslationService.Translate("McsPickAtHomeOrderCollectionDate"),
                Description = TranslationService.Translate("McsPickAtHomeOrderCollectionTime"),
                SelectedValue = SelectedCollectionDate,
                CloseButtonText = TranslationService.Translate("McsPickAtHomeOrderCollectionSelect")
            };


            foreach (var item in _collectionAvailability.CollectionDates)
            {
                popup.AddOrUpdateOptionItem(item.GetHumanizedDateWithoutYear(), null, item);
            }

            await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage(
                 "bottomsheet-option-picker",
                 TranslationService.Translate("McsPickAtHomeOrderCollectionDate"),
                 DetentDefinition.ANCHOR,
                 popup,
                 screenName: AnalyticsPageName
                 ));

            // The handler is attached after the sheet has been displayed and detaches itself on
            // the first popped event, so each ChooseDate call applies at most one result.
            _bottomSheetService.OnBottomSheetPopped += OnInfoBottomSheetPopped;

            void OnInfoBottomSheetPopped(object sender, object e)
            {
                _bottomSheetService.OnBottomSheetPopped -= OnInfoBottomSheetPopped;
                // Only a DateTime result changes the selection; any other value leaves the date as
                // it was. Setting SelectedCollectionDate then runs UpdateDate and Validate through
                // the Load subscription.
                if (e is DateTime selectedCollectionDate)
                {
                    SelectedCollectionDate = selectedCollectionDate;
                }
            }
        }
    }

    /// <summary>
    /// Opens the address modal prefilled with the current collection address. Its reply comes back
    /// as a McsParcelSenderMessage through the messenger.
    /// </summary>
    private async Task EditCollection()
    {
        var collectionAddress = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress;

        await OpenModal(
            "mcs",
            new McsPageMessage("parcel-sender-address", new McsParcelSenderViewModel.McsParcelSenderMessage(
                true,
                TranslationService.Translate("McsParcelCollectionPageTitle"),
                collectionAddress?.FirstName,
                collectionAddress?.LastName,
                collectionAddress?.CompanyName,
                collectionAddress?.AdditionalCompanyInformation,
                collectionAddress?.AdditionalAddressInformation,
                collectionAddress?.Postcode4,
                collectionAddress?.City,
                collectionAddress?.Street,
                collectionAddress?.HouseNumber)));

        // EditSender listens for the same message type, so any earlier registration is dropped
        // first; only the most recently opened editor receives the reply.
        MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
        MessengerService.Register<McsParcelSenderViewModel.McsParcelSenderMessage>(this, (r, msg) =>
        {
            MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
            // The handler unregisters itself first, so a single reply is applied once. Company
            // name and company addition are kept only when the reply says the sender is a company.
            McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionAddress = new CollectionAddress
            {
                FirstName = msg.Firstname,
                LastName = msg.Lastname,
                CompanyName = msg.IsSenderCompany ? msg.CompanyName : null,
                AdditionalCompanyInformation = msg.IsSenderCompany ? msg.CompanyAddition : null,
                AdditionalAddressInformation = msg.Additional,
                Street = msg.Street,
                HouseNumber = msg.Housenumber,
                City = msg.City,
                Postcode4 = msg.Plz4
            };

            // Reloading runs ValidateAndUpdateAddresses again, which rechecks the new address and
            // may issue a new collection request.
            LoadCommand.Execute().Subscribe();
        });
    }

    /// <summary>
    /// Same flow as EditCollection, but it prefills and replaces the order's sender address instead
    /// of the collection address.
    /// </summary>
    private async Task EditSender()
    {
        var sender = McsServiceModel.CurrentParcelOrder?.SenderAddress;

        await OpenModal(
            "mcs",
            new McsPageMessage("parcel-sender-address", new McsParcelSenderViewModel.McsParcelSenderMessage(
                true,
                TranslationService.Translate("McsParcelSenderPageTitle"),
                sender?.FirstName,
                sender?.LastName,
                sender?.CompanyName,
                sender?.AdditionalCompanyInformation,
                sender?.AdditionalAddressInformation,
                sender?.Postcode4,
                sender?.City,
                sender?.Street,
                sender?.HouseNumber)));

        MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
        MessengerService.Register<McsParcelSenderViewModel.McsParcelSenderMessage>(this, (r, msg) =>
        {
            MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
            // The sender address is replaced by a new object; the collection address is left as it
            // is, so the two may now differ, and SaveData will then record that collection is not
            // at the sender address.
            McsServiceModel.CurrentParcelOrder.SenderAddress = new SenderAddress
            {
                FirstName = msg.Firstname,
                LastName = msg.Lastname,
                CompanyName = msg.IsSenderCompany ? msg.CompanyName : null,
                AdditionalCompanyInformation = msg.IsSenderCompany ? msg.CompanyAddition : null,
                AdditionalAddressInformation = msg.Additional,
                Street = msg.Street,
                HouseNumber = msg.Housenumber,
                City = msg.City,
                Postcode4 = msg.Plz4
            };

            // The reload rechecks the sender address and refreshes the compact sender text.
            LoadCommand.Execute().Subscribe();
        });
    }

    /// <summary>
    /// Shows the collection-place picker only when places are offered. Each option shows its price
    /// when the matching additional service costs more than zero.
    /// </summary>
    private async Task ChooseLocation()
    {
        if (_collectionAvailability?.CollectionPlaces?.Count > 0)
        {

            var popup = new PopupOptionPickerViewModel(ServiceProvider)
            {
                SelectedValue = SelectedColletionLocation
            };

            // When the product offers a collection-by-arrangement service and the response has no
            // ByArrangement place, a translated upper-floor entry is inserted at index 1. The Any
            // check prevents a second insert when the picker is opened again with the same
            // availability list.
            var upperFloorService = GetService(CollectionLocation.ByArrangement);
            if (upperFloorService != null && !_collectionAvailability.CollectionPlaces.Any(p => p.Type == CollectionLocation.ByArrangement))
            {
                _collectionAvailability.CollectionPlaces.Insert(1,new CollectionPlace
                {
                    DisplayName = TranslationService.Translate("McsPickAtHomeOrderCollectFromUpperFloor"),
                    Type = CollectionLocation.ByArrangement
                });
            }

            foreach (var item in _collectionAvailability.CollectionPlaces)
            {
                var service = GetService(item.Type);
                // The lifted comparison treats a null price as not greater than zero. Example: a
                // service priced 5 shows the translated cost label followed by the CHF string for
                // 5, while a free or unpriced place shows no subtitle.
                if (service != null && service?.PriceIncVat > 0)
                {
                    popup.AddOrUpdateOptionItem(item.DisplayName, TranslationService.Translate("McsCost") + " " + CurrencyStringUtility.GetCurrencyString(service.PriceIncVat, "CHF"), item.Type);
                    continue;
                }
                popup.AddOrUpdateOptionItem(item.DisplayName, null, item.Type);
            }

            // The picker is created and shown before the result handler is attached; the shared
            // handler then processes the popped value.
            await _popupService.DisplayPopup(new PopupMessage("OptionPicker", "", false, false, null, null, null, null, true)
            {
                Parameter = popup,
                ShowCloseButton = false,
                CloseOnBackgroundTap = true,
                CornerRadius = 0,
                HasPadding = false
            });

            _popupService.OnPopupPopped += _popupService_OnPopupPopped;
        }
    }

    /// <summary>
    /// Offers the three fixed parcel sizes, each with translated dimension text, and preselects the
    /// current size.
    /// </summary>
    private async Task ChooseSize()
    {

        // The flag stays true until the popup-popped handler runs, so repeated taps while the
        // picker is open do nothing.
        if (!_isSizeOptionsOpen)
        {
            _isSizeOptionsOpen = true;
            var popup = new PopupOptionPickerViewModel(ServiceProvider)
            {
                SelectedValue = SelectedSize
            };

            popup.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmall"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmallDimensions"), ParcelSizeType.Small);
            popup.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeMedium"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeMediumDimensions"), ParcelSizeType.Medium);
            popup.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeLarge"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeLargeDimensions"), ParcelSizeType.Large);

            await _popupService.DisplayPopup(new PopupMessage("OptionPicker", "", false, false, null, null, null, null, true)
            {
                Parameter = popup,
                ShowCloseButton = false,
                CloseOnBackgroundTap = true,
                CornerRadius = 0,
                HasPadding = false
            });

            _popupService.OnPopupPopped += _popupService_OnPopupPopped;
        }
    }

    /// <summary>
    /// Shared result handler for the location and size pickers. The result's type decides which
    /// selection changes, and the handler detaches itself after one popped event.
    /// </summary>
    private void _popupService_OnPopupPopped(object sender, object e)
    {
        if (e is CollectionLocation location)
        {
            // RemovePlace reads SelectedColletionLocation, so it must run before the new value is
            // assigned. It undoes the old place's service and basket entry, and the assignment
            // then lets UpdateLocation add those of the new place.
            RemovePlace();
            SelectedColletionLocation = location;
        }

        if (e is ParcelSizeType size)
        {
            SelectedSize = size;
        }

        // Reset for every popup, so a location pick also clears the size guard.
        _isSizeOptionsOpen = false;
        _popupService.OnPopupPopped -= _popupService_OnPopupPopped;
    }

    /// <summary>
    /// Builds the two-line date label: the long date, then the translated "from" text and the start
    /// of the selected time window. A null date or time window renders as empty text in its part of
    /// the label.
    /// </summary>
    private void UpdateDate(bool validate = true)
    {
        DateDescription = $"{SelectedCollectionDate:dddd, dd. MMMM yyyy}{Environment.NewLine}{TranslationService.Translate("McsPickAtHomeOrderCollectionTimeFrom")} {SelectedCollectionTime?.From}";

        if (validate)
        {
            Validate();
        }
    }

    /// <summary>
    /// Sets the place label and the floor-entry flag from the selected place. It adds that place's
    /// additional service to the order and, when priced above zero, a basket line named after the
    /// place. Without a selection, or without a matching place, it shows the translated prompt
    /// instead.
    /// </summary>
    private void UpdateLocation(bool validate = true)
    {
        if (SelectedColletionLocation != null)
        {
            var selectedCollectionPlace = GetCollectionPlace();

            if (selectedCollectionPlace != null)
            {
                var service = GetService(selectedCollectionPlace.Type);
                LocationTitle = selectedCollectionPlace.DisplayName;

                // The floor entry is shown only when the chosen place is the
                // ByArrangement location.
                ShowFloorEntry = selectedCollectionPlace.Type == CollectionLocation.ByArrangement;

                // Nothing is added to the order or the basket unless the product has a matching
                // service and the order already has a product.
                if (PaymentBasketViewModel != null && service != null)
                {
                    if (McsServiceModel.CurrentParcelOrder?.Product != null)
                    {
                        McsServiceModel.AddAdditionalServiceToCurrentOrder(service);

                        // A free service is still added to the order but gets no basket line.
                        if (service.PriceIncVat > 0)
                        {
                            PaymentBasketViewModel?.AddOrUpdateBasketItem(selectedCollectionPlace.DisplayName, service.PriceIncVat.Value, service.Identifier?.Type, true);
                        }
                    }
                }
            }
            else
            {
                LocationTitle = TranslationService.Translate("McsPickAtHomeOrderChooseCollectionLocation");
            }
        }
        else
        {
            LocationTitle = TranslationService.Translate("McsPickAtHomeOrderChooseCollectionLocation");
        }

        if (validate)
        {
            Validate();
        }
    }

    /// <summary>
    /// Looks up the offered place for the current selection. A ByArrangement selection with no
    /// listed place, for example after the availability list was replaced by a new collection
    /// request, gets a synthesized upper-floor place so the label and floor entry still work.
    /// </summary>
    private CollectionPlace GetCollectionPlace()
    {
        var selectedCollectionPlace = _collectionAvailability?.CollectionPlaces?.FirstOrDefault(p => p.Type == SelectedColletionLocation);

        if (selectedCollectionPlace is null && SelectedColletionLocation == CollectionLocation.ByArrangement)
        {
            selectedCollectionPlace = new CollectionPlace
            {
                DisplayName = TranslationService.Translate("McsPickAtHomeOrderCollectFromUpperFloor"),
                Type = CollectionLocation.ByArrangement
            };
        }

        return selectedCollectionPlace;
    }

    /// <summary>
    /// Removes the current place's service from the order product and its basket line by display
    /// name. If the current location has no entry in CollectionPlaces, or has no service, nothing
    /// is removed.
    /// </summary>
    private void RemovePlace()
    {
        var selectedCollectionPlace = _collectionAvailability?.CollectionPlaces?.FirstOrDefault(p => p.Type == SelectedColletionLocation);

        if (PaymentBasketViewModel != null && selectedCollectionPlace != null)
        {
            var service = GetService(selectedCollectionPlace.Type);
            if (service != null)
            {
                if (McsServiceModel.CurrentParcelOrder?.Product != null)
                {
                    // Matching is by identifier type, so the service object from the product list
                    // is removed even when GetService returned another instance with the same
                    // type.
                    var serviceToRemove = McsServiceModel.CurrentParcelOrder.Product.AdditionalServices?.FirstOrDefault(s => s.Identifier?.Type == service.Identifier?.Type);

                    if (serviceToRemove != null)
                    {
                        McsServiceModel.CurrentParcelOrder.Product.AdditionalServices?.Remove(serviceToRemove);
                    }

                    PaymentBasketViewModel.RemoveBasketItem(selectedCollectionPlace.DisplayName);
                }
            }
        }
    }

    /// <summary>
    /// Maps the size to its translated label; the default branch also covers a null size and shows
    /// the choose-size prompt.
    /// </summary>
    private void UpdateSize(bool validate = true)
    {
        switch (SelectedSize)
        {
            case ParcelSizeType.Small:
                SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmall");
                break;
            case ParcelSizeType.Medium:
                SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeMedium");
                break;
            case ParcelSizeType.Large:
                SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeLarge");
                break;
            default:
                SizeTitle = TranslationService.Translate("McsPickAtHomeOrderChooseSize");
                break;
        }

        if (validate)
        {
            Validate();
        }
    }

    /// <summary>
    /// Shows the parcel-size information popup with translated title and text; it changes no state.
    /// </summary>
    private async Task OpenSizeInfo()
    {
        await _popupService.DisplayPopup(new PopupMessage("InfoPopup", TranslationService.Translate("McsPickAtHomeOrderSizeInfoTitle"), true, true, null,
            new InfoPopupViewModel(ServiceProvider)
            {

                InfoText = TranslationService.Translate("McsPickAtHomeOrderSizeInfoDescription")
            }, null, null, true));
    }

    /// <summary>
    /// Sends the collection address as a collection request and replaces the availability options
    /// with the response. When the response's free base-service flag differs from the cached
    /// collection information, it tells the user and adds or removes the base fee in the basket. It
    /// caches the response only in that case.
    /// </summary>
    private async Task CheckHouseService()
    {
        var orderResponse = await McsServiceModel.CollectionRequest(new Collection
        {
            CompanyName = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.CompanyName,
            FirstName = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.FirstName,
            LastName = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.LastName,
            Street = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.Street,
            HouseNumber = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.HouseNumber,
            Postcode4 = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.Postcode4,
            City = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress?.City
        });

        // A response without availability sets the field to null, and the next line then marks no
        // slots available.
        _collectionAvailability = orderResponse.CollectionAvailability;

        HasCollectionSlotsAvailable = _collectionAvailability?.CollectionDates?.Any() ?? false;

        // The left side is a bool and the right a nullable bool, so a missing cached record always
        // counts as a change. Example: cached null and response false makes the comparison
        // unequal, so the fee notice is shown and the fee line is added.
        if (orderResponse.PickAtHomeBaseServiceIsFree != McsServiceModel.CurrentCollectionInformation?.PickAtHomeBaseServiceIsFree)
        {
            var baseServiceCosts = _remoteConfig.GetAppConfig().McsLabelPickAtHomeCostFranc;
            // The fee amount comes from remote app config and is formatted as CHF for both
            // messages.
            if (orderResponse.PickAtHomeBaseServiceIsFree)
            {
                await _popupService.DisplayPopup(new PopupMessage("InfoPopup", null, false, false,
                    null, new InfoPopupViewModel(ServiceProvider)
                    {
                        InfoTextColor = Microsoft.Maui.Graphics.Colors.White,
                        InfoTextAlignment = Microsoft.Maui.TextAlignment.Center,
                        InfoText = string.Format(TranslationService.Translate("McsPickAtHomeOrderBaseServiceIsFree"), CurrencyStringUtility.GetCurrencyString(baseServiceCosts, "CHF")),
                        CloseButtonText = TranslationService.Translate("McsOk")
                    }, 0, PopupType.Info, true));

                // A free base service removes the fee line keyed by the PickAtHomeFee identifier.
                PaymentBasketViewModel?.RemoveBasketItem(IdentifierType.PickAtHomeFee);
            }
            else
            {
                await _popupService.DisplayPopup(new PopupMessage("InfoPopup", null, false, false,
                    null, new InfoPopupViewModel(ServiceProvider)
                    {
                        InfoTextColor = Microsoft.Maui.Graphics.Colors.Black,
                        InfoTextAlignment = Microsoft.Maui.TextAlignment.Center,
                        InfoText = string.Format(TranslationService.Translate("McsPickAtHomeOrderBaseService"), CurrencyStringUtility.GetCurrencyString(baseServiceCosts, "CHF")),
                        CloseButtonText = TranslationService.Translate("McsOk")
                    }, 0, PopupType.Warning, true));

                // A paid base service adds or updates the fee line under the PickAtHomeFee
                // identifier, labelled with the translated pick-at-home cost text.
                PaymentBasketViewModel?.AddOrUpdateBasketItem(TranslationService.Translate("McsParcelEntryLabelPickAtHomeCost"), baseServiceCosts, IdentifierType.PickAtHomeFee, true, 0);
            }

            // Caching the response makes later reloads compare against it, so the notice is not
            // repeated while the free flag stays the same.
            McsServiceModel.CurrentCollectionInformation = orderResponse;
        }
    }

    /// <summary>
    /// Checks both addresses and sets the two display strings, then runs Validate. The collection
    /// address counts as valid only when the house-key lookup finds it with a key above zero and
    /// the completeness check passes. Only then is the collection request sent. The sender address
    /// needs a found address check and a complete address.
    /// </summary>
    private async Task ValidateAndUpdateAddresses()
    {
        var address = McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionAddress;
        var addressCheck = await HouseKeyForAddress(address?.Postcode4, address?.City, address?.Street, address?.HouseNumber);

        // A house key of zero or less fails even when the status is Found.
        CollectionAddressValidAndComplete = addressCheck.AddressChecked == AddressCheckerStatus.Found && addressCheck.HouseKey > 0;
        if (CollectionAddressValidAndComplete)
        {
            CollectionAddressValidAndComplete = IsAddressComplete(address?.CompanyName, address?.FirstName, address?.LastName, address?.Postcode4, address?.City, address?.Street) == AddressCheckerStatus.Complete;
            if (CollectionAddressValidAndComplete)
            {
                await CheckHouseService();
            }
        }

        var sender = McsServiceModel.CurrentParcelOrder?.SenderAddress;
        // The sender check uses CheckAddress, not the house-key lookup, so no house key is needed
        // for the sender.
        var senderAddressCheck = await CheckAddress(sender?.Postcode4, sender?.City, sender?.Street, sender?.HouseNumber);
        SenderAddressValidAndComplete = senderAddressCheck == AddressCheckerStatus.Found;
        if (SenderAddressValidAndComplete)
        {
            SenderAddressValidAndComplete = IsAddressComplete(sender?.CompanyName, sender?.FirstName, sender?.LastName, sender?.Postcode4, sender?.City, sender?.Street) == AddressCheckerStatus.Complete;
        }

        // Valid addresses are shown in compact form with leading line feeds removed. Invalid ones
        // show the translated empty-address text; both fields use the same translation key.
        CollectionAddress = CollectionAddressValidAndComplete ? address?.ToCompactString().TrimStart('\n') : TranslationService.Translate("McsParcelEmptySenderDescription");
        SenderAddress = SenderAddressValidAndComplete ? sender?.ToCompactString().TrimStart('\n') : TranslationService.Translate("McsParcelEmptySenderDescription");
        Validate();
    }

    /// <summary>
    /// Recomputes IsInputValid and then always saves, so every change that reaches Validate is
    /// written into the order's PickAtHome record.
    /// </summary>
    private void Validate()
    {
        // Every part must hold: date, valid collection address, time window, place, valid sender
        // address, size, a valid e-mail and at least one offered collection date.
        IsInputValid = SelectedCollectionDate.HasValue &&
            CollectionAddressValidAndComplete &&
            SelectedCollectionTime != null &&
            SelectedColletionLocation != null &&
            SenderAddressValidAndComplete &&
            SelectedSize.HasValue &&
            EmailValidator.Validate(Email).IsValid && HasCollectionSlotsAvailable;

        if (IsInputValid)
        {
            // A ByArrangement place also needs a floor or apartment number; any non-empty text
            // passes this check.
            if (SelectedColletionLocation == CollectionLocation.ByArrangement)
            {
                IsInputValid = !string.IsNullOrEmpty(FloorOrAppartmentNumber);
            }
        }

        SaveData();
    }

    /// <summary>
    /// Copies the form into the order's PickAtHome record and creates that record when it is
    /// missing. Date, place and size are written only when set, so a null selection keeps the
    /// stored value. The three text fields are always written, null included.
    /// </summary>
    private void SaveData()
    {
        var parcelOrder = McsServiceModel.CurrentParcelOrder;

        if (parcelOrder.PickAtHome == null)
        {
            parcelOrder.PickAtHome = new Business.Services.AVGK.Dto.PickAtHome();
        }

        // The date is stored as yyyy-MM-dd text, the form that Load parses back.
        if (SelectedCollectionDate != null)
        {
            McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionDate = SelectedCollectionDate.Value.ToString("yyyy-MM-dd");
        }

        if (SelectedColletionLocation != null)
        {
            McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionLocation = SelectedColletionLocation.Value;
        }

        McsServiceModel.CurrentParcelOrder.PickAtHome.EMail = Email;
        McsServiceModel.CurrentParcelOrder.PickAtHome.FloorOrAppartmentNumber = FloorOrAppartmentNumber;
        McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionLocationAdditionalInformation = AdditionalInformation;

        if (SelectedSize != null)
        {
            McsServiceModel.CurrentParcelOrder.PickAtHome.ParcelSize = SelectedSize.Value;
        }

        // Records whether collection happens at the sender address by comparing the sender and
        // collection addresses field by field.
        McsServiceModel.CurrentParcelOrder.PickAtHome.CollectAtSenderAddress = CompareAddress(McsServiceModel.CurrentParcelOrder.SenderAddress, McsServiceModel.CurrentParcelOrder.PickAtHome.CollectionAddress);
    }

    /// <summary>
    /// Returns true when either address is null; otherwise it returns true only if all nine name
    /// and address fields are equal.
    /// </summary>
    private bool CompareAddress(SenderAddress senderAddress, CollectionAddress collectionAddress)
    {
        bool result = false;
        if (senderAddress == null || collectionAddress == null)
        {
            return true;
        }
        // String == is ordinal and case-sensitive, so values that differ only in letter case count
        // as different, and so do null and an empty string.
        result =
            senderAddress.CompanyName == collectionAddress.CompanyName &&
            senderAddress.FirstName == collectionAddress.FirstName &&
            senderAddress.LastName == collectionAddress.LastName &&
            senderAddress.AdditionalCompanyInformation == collectionAddress.AdditionalCompanyInformation &&
            senderAddress.AdditionalAddressInformation == collectionAddress.AdditionalAddressInformation &&
            senderAddress.Street == collectionAddress.Street &&
            senderAddress.HouseNumber == collectionAddress.HouseNumber &&
            senderAddress.Postcode4 == collectionAddress.Postcode4 &&
            senderAddress.City == collectionAddress.City;

        return result;
    }

    /// <summary>
    /// Saves again before navigating, so the summary page sees the latest form values even if a
    /// change did not pass through Validate.
    /// </summary>
    private async Task Next()
    {
        SaveData();
        await NavigateTo("mcs", new McsPageMessage("pick-at-home-order-summary", _message));
    }
}
