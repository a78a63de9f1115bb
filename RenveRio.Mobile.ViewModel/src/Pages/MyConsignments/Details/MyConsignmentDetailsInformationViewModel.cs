/*
 * Builds the bindable state for the information section of a consignment's detail page from one
 * MailpieceCompactDetail, and reacts to taps in that section. UpdateData fills every reactive
 * property from the detail: the constructor runs it once, and RefreshDataCommand runs it again
 * with a newer detail. The computed flags IsConsignmentsInformationVisible, IsExpandable and
 * HasExpanderHeader are read back from those properties, so they decide whether the section is
 * shown and whether it starts expanded. Each command opens a location search, an image or code
 * modal, an info popup or a shared PDF, using the values that the last UpdateData call stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using RenveRio.Mobile.ViewModel.Utilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details
{
    public partial class MyConsignmentDetailsInformationViewModel : BaseViewModel
    {
        #region Dependency Injection

        private readonly IPlatformFeatures _platformFeatures;
        private readonly ILocationServiceModel _locationServiceModel;
        private readonly IFileShareService _fileShareService;
        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;

        private readonly ILogger<MyConsignmentDetailsInformationViewModel> _logger;

        #endregion

        #region Observable Properties

        [Reactive]
        private string? _mailpieceKey;

        [Reactive]
        private string? _address;

        [Reactive]
        private AddressDescription? _pickupAddress;

        [Reactive]
        private string? _addressTitle;

        [Reactive]
        private string? _physicalDimensions;

        [Reactive]
        private string? _valueAddedServices;

        [Reactive]
        private string? _valueAddedServicesInfo;

        [Reactive]
        private string? _handoverDetails;

        [Reactive]
        private IList<OrderServiceSummary>? _orderedServices;

        [Reactive]
        private IList<Document>? _documents;

        [Reactive]
        private IList<Document>? _billingItemDocuments;

        [Reactive]
        private string? _postBoxDeliveryPossibleText;

        [Reactive]
        private bool _isConsignmentImageVisible;

        [Reactive]
        private bool _hasPickupOffice;

        [Reactive]
        private bool _hasPickupCode;

        [Reactive]
        private bool _isViewVisible;

        [Reactive]
        private bool _showExportCustomsInfo;

        [Reactive]
        private bool _isInformationExpanded;

        #endregion

        #region Commands

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openLocationCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openHandoverCodeCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _toggleShowMoreCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openConsignmentImageCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openValueAddedServicesInfoCommand;

        [Reactive]
        private ReactiveCommand<Document, Unit> _openPaymentConfirmationCommand;

        [Reactive]
        private ReactiveCommand<Document, Unit> _openBillingCommand;

        [Reactive]
        private ReactiveCommand<MailpieceCompactDetail?, Unit> _refreshDataCommand;

        [Reactive]
        private string? _exportTrackingUrl;

        #endregion

        /// <summary>
        /// True when at least one of the four detail lines has something to show; empty strings
        /// count as nothing, so the switch below yields an empty postbox text for value mailpieces.
        /// </summary>
        public bool IsConsignmentsInformationVisible =>
            !string.IsNullOrEmpty(PhysicalDimensions) ||
            !string.IsNullOrEmpty(ValueAddedServices) ||
            IsConsignmentImageVisible ||
            !string.IsNullOrEmpty(PostBoxDeliveryPossibleText);

        /// <summary>
        /// The expander has content if the detail lines are visible or the detail has ordered
        /// services or paid billing documents; a null list and an empty list are both treated as
        /// nothing.
        /// </summary>
        public bool IsExpandable => IsConsignmentsInformationVisible ||
                                    OrderedServices?.Any() == true ||
                                    BillingItemDocuments?.Any() == true;
        /// <summary>
        /// The header row needs either a pickup code to offer or a non-blank address.
        /// </summary>
        public bool HasExpanderHeader => HasPickupCode || !string.IsNullOrWhiteSpace(Address);

        public MyConsignmentDetailsInformationViewModel(IServiceProvider serviceProvider,
            MailpieceCompactDetail? mailpieceCompactDetail) : base(serviceProvider)
        {
            // GetRequiredService throws if a service is not registered, so a missing dependency
            // stops construction here.
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
            _fileShareService = serviceProvider.GetRequiredService<IFileShareService>() ??
                                throw new ArgumentException("IFileShareService");
            _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            _logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentDetailsInformationViewModel>>();

            ToggleShowMoreCommand = ReactiveCommand.Create(ToggleShowMore).DisposeWith(SubscriptionDisposables);
            // Each command's ThrownExceptions is subscribed so that failures go to
            // HandleExceptionAsync instead of ReactiveUI's default exception handler.
            ToggleShowMoreCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            // The command can execute only while HasPickupOffice is true; UpdateData sets that
            // flag from PickupAddress.PickupOffice.
            OpenLocationCommand = ReactiveCommand.CreateFromTask(OpenLocation, this.WhenAnyValue(viewModel => viewModel.HasPickupOffice))
                .DisposeWith(SubscriptionDisposables);
            OpenLocationCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            OpenConsignmentImageCommand = ReactiveCommand.CreateFromTask(OpenConsignmentImage)
                .DisposeWith(SubscriptionDisposables);
            OpenConsignmentImageCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            OpenValueAddedServicesInfoCommand = ReactiveCommand.CreateFromTask(OpenValueAddedServicesInfo)
                .DisposeWith(SubscriptionDisposables);
            OpenValueAddedServicesInfoCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            OpenHandoverCodeCommand = ReactiveCommand.CreateFromTask(OpenHandoverCode)
                .DisposeWith(SubscriptionDisposables);
            OpenHandoverCodeCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            // Wraps OpenBillment so that the command's output type is Unit, which is what the
            // ReactiveCommand<Document, Unit> field expects.
            OpenBillingCommand = ReactiveCommand.CreateFromTask<Document, Unit>(async document =>
            {
                await OpenBillment(document);
                return Unit.Default;
            }).DisposeWith(SubscriptionDisposables);
            OpenBillingCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            // UpdateData returns Unit so that it can serve directly as the body of this command. A
            // null argument clears most fields, the same as at construction.
            RefreshDataCommand = ReactiveCommand.Create<MailpieceCompactDetail?, Unit>(UpdateData).DisposeWith(SubscriptionDisposables);
            RefreshDataCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex));

            // Runs after all commands exist, because UpdateData sets HasPickupOffice, which
            // OpenLocationCommand already observes for its can-execute state.
            UpdateData(mailpieceCompactDetail);
        }

        /// <summary>
        /// Copies and derives all displayed values from the detail. Every access is
        /// null-conditional, so a null detail gives null or empty values and false flags rather
        /// than an exception.
        /// </summary>
        private Unit UpdateData(MailpieceCompactDetail? mailpieceCompactDetail)
        {
            MailpieceKey = mailpieceCompactDetail?.MailpieceKey;
            PickupAddress = mailpieceCompactDetail?.PickupAddress;
            // A pickup address takes precedence over the delivery address. When the address has no
            // title, a translated default label is used instead.
            if (mailpieceCompactDetail?.HasPickupAddress == true)
            {
                Address = mailpieceCompactDetail?.PickupAddress?.FormattedAddress;
                AddressTitle = mailpieceCompactDetail?.PickupAddress?.Title ??
                               TranslationService.Translate("MyConsignmentDetailsDeliveryPickupAddress");
            }
            else
            {
                Address = mailpieceCompactDetail?.DeliveryAddress?.FormattedAddress;
                AddressTitle = mailpieceCompactDetail?.DeliveryAddress?.Title ??
                               TranslationService.Translate("MyConsignmentDetailsDeliveryAddress");
            }

            PhysicalDimensions = mailpieceCompactDetail?.PhysicalDimensionsDescription;

            // Codes are joined with a comma and a space. For example, services with codes A and B
            // give "A, B", and no services give an empty string.
            ValueAddedServices =
                string.Join(", ", mailpieceCompactDetail?.ValueAddedServices?.Select(service => service?.Code) ??
                                  Enumerable.Empty<string>());
            // The popup text puts each service on its own paragraph. The same two services give
            // "A: <title A>", a blank line, then "B: <title B>".
            ValueAddedServicesInfo =
                string.Join($"{Environment.NewLine}{Environment.NewLine}",
                    mailpieceCompactDetail?.ValueAddedServices?.Select(
                        service => $"{service?.Code}: {service?.Title}") ?? Enumerable.Empty<string>());

            HandoverDetails = mailpieceCompactDetail?.DeliveryAddress?.DeliveryDetails;
            // Delivery details from the value-added services are appended to the address's own
            // details, one per line. For example, "Door 2" and services with "x" and "y" give
            // "Door 2\nx\ny".
            var deliveryDetailsFromServices =
                string.Join("\n", mailpieceCompactDetail?.ValueAddedServices?.Select(service => service.DeliveryDetails) ?? Enumerable.Empty<string>());
            if (!string.IsNullOrEmpty(deliveryDetailsFromServices))
            {
                HandoverDetails = string.IsNullOrEmpty(HandoverDetails) ? deliveryDetailsFromServices : $"{HandoverDetails}\n{deliveryDetailsFromServices}";
            }

            OrderedServices = mailpieceCompactDetail?.OrderedServices;

            // Value mailpieces never show postbox text. A null detail or a null DeliveryAddress
            // matches no property pattern and falls through to the discard, which gives an empty
            // string.
            PostBoxDeliveryPossibleText = mailpieceCompactDetail switch
            {
                { Type: MailpieceCompactType.Value } => string.Empty,
                { DeliveryAddress.PostboxDelivery: PostboxDeliveryStatus.Possible } =>
                    TranslationService.Translate("MyConsignmentDetailsPostBoxDeliveryPossible"),
                { DeliveryAddress.PostboxDelivery: PostboxDeliveryStatus.NotPossible } =>
                    TranslationService.Translate("MyConsignmentDetailsPostBoxDeliveryNotPossible"),
                _ => string.Empty
            };

            Documents = mailpieceCompactDetail?.Documents;
            // The image entry needs both a mailpiece key, which OpenConsignmentImage requires, and
            // at least one document flagged as an image.
            IsConsignmentImageVisible = !string.IsNullOrEmpty(MailpieceKey) &&
                                        mailpieceCompactDetail?.Documents?.Where(document => document?.IsDocumentTypeImage ?? false)
                                            .Any() == true;

            // Only the documents of the first billing item with Paid status are offered. Without
            // such an item the list becomes null.
            BillingItemDocuments = mailpieceCompactDetail?.BillingItems?
                .Where(item => BillingItemStatus.Paid.Equals(item?.Status))
                .FirstOrDefault()?.Documents;

            // With a screen reader active, an expandable section is opened up front. This code
            // never collapses it again on later refreshes.
            if (IsExpandable)
            {
                if (_platformFeatures.IsScreenReaderEnabled())
                    IsInformationExpanded = true;
            }

            IsViewVisible = IsExpandable || HasExpanderHeader;

            HasPickupOffice = !string.IsNullOrEmpty(PickupAddress?.PickupOffice);
            // A code is offered only for an Avis-type pickup address that has a collection code
            // and no CollectionCodeUrl.
            HasPickupCode = !string.IsNullOrEmpty(PickupAddress?.CollectionCode) &&
                            MailpieceAddressType.Avis.Equals(PickupAddress.AddressType) &&
                            string.IsNullOrEmpty(PickupAddress.CollectionCodeUrl);
            ShowExportCustomsInfo =  !string.IsNullOrEmpty(mailpieceCompactDetail?.ExportTrackingUrl);
            // The export tracking URL is stored next to the flag that shows the customs info,
            // which depends only on the URL being non-empty.
            _exportTrackingUrl = mailpieceCompactDetail?.ExportTrackingUrl;

            return Unit.Default;
        }

        /// <summary>
        /// Tracks the tap, then resolves the pickup office into location details and opens the
        /// location finder with the filter for the address type.
        /// </summary>
        private async Task OpenLocation()
        {
            Tracker.TrackIconButtonClick("open-location",
                TranslationService.Translate("MyConsignmentOpenLocationButton"), "mys-shipment-details",
                new Dictionary<string, object>
                {
                    { 
                        "pickup_office",
                        PickupAddress?.PickupOffice ?? "n/a"
                    }
                });

            var filter = _locationServiceModel.FilterNameForMailpieceAddressType(PickupAddress?.AddressType ?? MailpieceAddressType.Unknown);
            // PickupOffice is used as the lookup key, with an empty string when it is missing; an
            // absent address type falls back to MailpieceAddressType.Unknown.
            var location = await _locationServiceModel.GetLocationDetailsByPlz6AndTypeAsync(PickupAddress?.PickupOffice ?? string.Empty,PickupAddress?.AddressType ?? MailpieceAddressType.Unknown);
            // A missing location is only logged. Navigation still happens, and the search page
            // receives a null Location.
            if (location == null)
            {
	            _logger.LogError("Location data is null with plz6: {0}", PickupAddress?.PickupOffice?.SanitizeForLog());
            }
            await NavigateTo("location-finder-search", new LocationSearchPageParameters
            {
                Location = location != null ? new Business.Models.Location.Location(location) : null,
                Filters = filter != null ? new List<string> { filter } : null,
                ShowUserLocationInMapSpan = false
            });
        }

        /// <summary>
        /// Flips the expanded state first, so the tracked action and the translated label describe
        /// the new state: "expand" pairs with the show-more text.
        /// </summary>
        private void ToggleShowMore()
        {
            IsInformationExpanded = !IsInformationExpanded;
            Tracker.TrackEvent("button_click", "expander",
                IsInformationExpanded ? "expand" : "collapse",
                TranslationService.Translate(IsInformationExpanded ? "MyConsignmentDetailsShowMore" : "MyConsignmentDetailsShowLess"),
                "mys-shipment-details");
        }

        private async Task OpenConsignmentImage()
        {
            // Without a mailpiece key the tap does nothing.
            if (!string.IsNullOrEmpty(MailpieceKey))
            {
                Tracker.TrackIconButtonClick("view_consignment_picture", TranslationService.Translate("MyConsignmentDetailsEditConsignmentDescription"),
                    "mys-shipment-details");

                // The preview gets the mailpiece key together with all documents of the detail,
                // not only the images; when Documents is null an empty list is passed.
                var message =
                    new MyConsignmentImagePreviewViewModel.ImagePreviewDocumentMessage(default, default)
                    {
                        ViewModel =
                            new MyConsignmentImagePreviewViewModel.PreviewDocumentPageViewModel(ServiceProvider,
                                MailpieceKey, Documents ?? Enumerable.Empty<Document>().ToList()),
                        Title = TranslationService.Translate("MyConsignmentDetailsImagePreviewTitle")
                    };
                await OpenModal("mys-shipment-image", message);
            }
        }
        
        /// <summary>
        /// Shows the per-service "code: title" paragraphs that UpdateData prepared in a generic
        /// info popup.
        /// </summary>
        private async Task OpenValueAddedServicesInfo()
        {
            var viewModel = new InfoPopupViewModel(ServiceProvider)
            {
                InfoText = ValueAddedServicesInfo,
            };
            // TrimEnd removes every trailing colon from the translated label, so it can serve as
            // the popup title.
            var message = new PopupMessage("InfoPopup", TranslationService.Translate("MyConsignmentDetailsValueAddedServices").TrimEnd(':'), parameter: viewModel);
            await PopupService.DisplayPopup(message);
        }

        private async Task OpenHandoverCode()
        {
            // Without a collection code the tap does nothing; otherwise the code is shown in a
            // modal with full screen brightness, along with the pickup address.
            if (!string.IsNullOrEmpty(PickupAddress?.CollectionCode))
            {
                var message =
                    new MyConsignmentImagePreviewViewModel.ImagePreviewCodeMessage(default, default)
                    {
                        ViewModel =
                            new MyConsignmentImagePreviewViewModel.PreviewCodePageViewModel(ServiceProvider,
                                PickupAddress.CollectionCode),
                        Title = TranslationService.Translate("Abholungseinladung"),
                        WithFullBrightness = true,
                        Description = TranslationService.Translate("MyConsignmentsCollectionCodeDescription"),
                        PickupAddress = PickupAddress
                    };
                await OpenModal("mys-avis-code", message);
            }
        }

        /// <summary>
        /// Downloads the document as a PDF for the current mailpiece and hands the bytes to the
        /// share service. The file is named after the document's Description, so a null document
        /// gives an empty id and the name ".pdf".
        /// </summary>
        private async Task OpenBillment(Document document)
        {
            // Without a mailpiece key there is nothing to download, so the method returns
            // silently.
            if (!string.IsNullOrEmpty(MailpieceKey))
            {
	            try
	            {
                    var dataBuffer = await _mailpieceTrackingServiceModel.DownloadMailpiecePDFDocumentAsync(document?.DocumentId ?? string.Empty, MailpieceKey);
                    await _fileShareService.ShareFromByteArray(dataBuffer, document?.Description + ".pdf");
                }
	            catch (Polly.CircuitBreaker.IsolatedCircuitException)
	            {
		            // Ignore this exception as it is thrown by the Polly when the circuit is broken by the user.
                }
                catch (Exception ex)
                {
                    // Other failures are tracked and reported to the user in an alert. They are
                    // not rethrown, so OpenBillingCommand's ThrownExceptions never sees them.
                    Tracker.TrackException(ex);
                    await DialogService.DisplayAlert(TranslationService.Translate("MyConsignmentsCustomsSmartErrorDownloadingFileTitle"),
                        TranslationService.Translate("MyConsignmentsCustomsSmartErrorDownloadingFileDescription"),
                        TranslationService.Translate("Ok"));
                }
            }
        }
    }
}
