/*
 * Backs the screen for sending a parcel tied to a pick-at-home order, reached with either an order
 * or a handover code. Load hands off to SetupByPickAtHomeOrder, which reloads the order, picks one
 * of its parcels and looks up matching mail pieces. If any mail piece is found, the screen is
 * built from that mail piece's data and a label is treated as provided. Otherwise it is built from
 * the order alone, with a price, product title and next-step text. Both paths finish in
 * AddCollectionInformation, whose title reads IsValid, so validity has to be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls;
using Order = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order;
using Product = RenveRio.Mobile.Business.Services.AVGK.Dto.Product;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;

public class PickAtHomeParcelSendViewModel : BaseMcsParcelSendViewModel
{
    protected readonly PickAtHomeParcelSendMessage _message;
    private readonly ILogger<PickAtHomeParcelSendViewModel> _logger;
    protected readonly IPickAtHomeV2ServiceModel PickAtHomeV2ServiceModel;

    public PickAtHomeParcelSendViewModel(
        IServiceProvider serviceProvider,
        PickAtHomeParcelSendMessage message
    )
        : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<PickAtHomeParcelSendViewModel>>();
        PickAtHomeV2ServiceModel = serviceProvider.GetRequiredService<IPickAtHomeV2ServiceModel>();
        _message = message;

        // Hides the navigation button's icon when the message does not allow closing.
        if (!message.CanClose)
        {
            NavigationButtonGlyph = null;
        }
    }

    protected override async Task Load()
    {
        // A handover code alone is enough to start setup, even without an order object.
        if (_message?.PickAtHomeOrder != null || !string.IsNullOrEmpty(_message?.HandoverCode))
        {
            IsPickAtHomeOrder = true;
            await SetupByPickAtHomeOrder(_message);
        }
    }

    private async Task SetupByPickAtHomeOrder(PickAtHomeParcelSendMessage message)
    {
        var order = await GetSuitableOrder(message);
        // Takes the parcel whose mailpiece id matches the message's id, or else the order's first
        // parcel. If the message has no id, the first parcel that also has a null id matches.
        var parcel = order
            ?.Detail?.Parcel?.Parcels?.FirstOrDefault(p =>
                p.Identifier?.MailpieceId == message?.OrderParcelMailPieceId
            )
            ?? order?.Detail?.Parcel?.Parcels?.FirstOrDefault();
        var mailpieceId = parcel?.Identifier?.MailpieceId;

        var mailpieces = Enumerable.Empty<MailpieceData>();
        // A failed lookup is only logged: mailpieces stays empty and setup takes the stand-alone
        // path.
        try
        {
            // When a handover code is present, it is used for the lookup instead of the parcel's
            // mailpiece id.
            if (!string.IsNullOrEmpty(_message.HandoverCode))
            {
                mailpieces = await McsServiceModel.GetMailPieces(
                    1,
                    null,
                    _message.HandoverCode,
                    null,
                    null,
                    Filter.None
                );
            }
            else
            {
                mailpieces = await McsServiceModel.GetMailPieces(
                    1,
                    null,
                    null,
                    mailpieceId,
                    null,
                    Filter.None
                );
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetMailPieces");
        }

        OrderId = order?.OrderId;
        MailpieceId = mailpieceId;
        // Falls back to an empty string when the order has no creation date.
        ValidFrom = order?.Creation?.GetCompactDate() ?? string.Empty;
        // Whether the mail piece service knows the parcel decides between the label-provided
        // layout and the stand-alone layout.
        if (mailpieces.Any())
        {
            await SetupAvgkAndPickAtHomeOrder(order, mailpieces);
        }
        else
        {
            await SetupPickAtHomeStandAloneOrder(order, parcel);
        }
    }

    /// <summary>
    /// Tries to fetch a fresh copy of the order: by the message's order key if one is set,
    /// otherwise through the collection-order key of the first mail piece found for the handover
    /// code. Any exception is logged, and it then returns the message's own order, as it also does
    /// when no key is found. An empty result from First or a key that is not a valid Guid string
    /// both end up there.
    /// </summary>
    private async Task<Order> GetSuitableOrder(PickAtHomeParcelSendMessage message)
    {
        try
        {
            if (message.PickAtHomeOrder?.OrderKey != null)
            {
                var order = await PickAtHomeV2ServiceModel.GetOrderByOrderKey(
                    message.PickAtHomeOrder.OrderKey.GetValueOrDefault()
                );
                return order;
            }
            else
            {
                var mailPieces = await McsServiceModel.GetMailPieces(
                    handoverCode: _message.HandoverCode
                );
                var orderKey = mailPieces.First().CollectionOrder.OrderKey;
                if (orderKey != null)
                {
                    var order = await PickAtHomeV2ServiceModel.GetOrderByOrderKey(
                        new Guid(orderKey)
                    );
                    return order;
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in refreshing order");
        }

        return message.PickAtHomeOrder;
    }

    private async Task SetupAvgkAndPickAtHomeOrder(Order order, IEnumerable<MailpieceData> mailpieces)
    {
        // Marks the label as already provided, which separates this path from the stand-alone path
        // below.
        IsLabelProvided = true;

        var mailPiece = mailpieces.First();
        // Only the first mail piece is used; its data fills the base screen before the collection
        // details are appended.
        await SetupByMailpieceData(mailPiece);

        // Mixes two sources: the date, address and place come from the mail piece, while the
        // prediction window comes from the order. The location key ends with the place's string
        // form; if Collection is null the suffix is empty and the bare key is translated.
        AddCollectionInformation(
            mailPiece.CollectionOrder.Collection?.Date,
            order?.Collection?.PickupPredictionTimeWindow,
            mailPiece.CollectionOrder.Domicile?.ToCompactString(),
            !string.IsNullOrEmpty(mailPiece.CollectionOrder.Collection?.Floor)
                ? TranslationService.Translate("McsPickAtHomeSendHandoverLocationDescriptionOnFloor")
                : TranslationService.Translate(
                    $"McsPickAtHomeSendHandoverLocationDescription{mailPiece.CollectionOrder.Collection?.Place.ToString().FirstCharToUpper()}"
                )
        );
    }

    private async Task SetupPickAtHomeStandAloneOrder(Order order, Parcel parcel)
    {
        // No label is known for this path, because the mail piece service had no matching entry.
        IsLabelProvided = false;

        try
        {
            // Without an order, the price is requested for Guid.Empty. On failure PriceAmount
            // keeps its previous value, which is still formatted as CHF below.
            var price = await PickAtHomeV2ServiceModel.GetPrice(order?.OrderKey ?? Guid.Empty);
            PriceAmount = price?.Gross ?? 0;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetPrice");
        }

        Price = CurrencyStringUtility.GetCurrencyString(PriceAmount, "CHF");
        // Priority means the parcel's product code is one of the three letter codes; a null parcel
        // gives false.
        IsPriority =
            parcel is
            {
                ProductCode: ProductCodeType.Letter
                    or ProductCodeType.Maxiletter
                    or ProductCodeType.Postletter
            };
        IsSignature = parcel?.AdditionalServices?.Contains(AdditionalServiceType.Signature) ?? false;

        SetupProductTitle(parcel);
        // Must run before AddCollectionInformation, which picks the expired or normal date title
        // from IsValid.
        await SetValidityState(null);

        // Divides the upper weight bound by 1000 for the kilogram text. A missing parcel or weight
        // gives a null nullable, whose ToString is an empty string.
        var weightInKgUpperBound = (parcel?.PhysicalProperties?.WeightUpperBound / 1000).ToString();
        // For pick-at-home orders the description key ends with the parcel size's string form;
        // otherwise a generic key is used. Both take the weight as placeholder {0}.
        var formatDescription = !IsPickAtHomeOrder
            ? string.Format(TranslationService.Translate("McsParcelSendProductDescription"), weightInKgUpperBound)
            : string.Format(
                TranslationService.Translate(
                    $"McsPickAtHomeSendProductDescription{parcel?.PhysicalProperties?.Size?.ToString().FirstCharToUpper()}"
                ),
                weightInKgUpperBound
            );

        SetupRecipientAndProductDescription(
            parcel?.Recipient?.ToShortString(),
            parcel?.Recipient?.ToLongString(),
            formatDescription
        );

        // The order stores only a date, so it becomes midnight of that day for the humanized
        // weekday text.
        AddCollectionInformation(
            order?.Collection?.Date?.ToDateTime(TimeOnly.MinValue),
            order?.Collection?.PickupPredictionTimeWindow,
            order?.Domicile?.ToCompactString(),
            !string.IsNullOrEmpty(order?.Collection?.Floor)
                ? TranslationService.Translate("McsPickAtHomeSendHandoverLocationDescriptionOnFloor")
                : TranslationService.Translate(
                    $"McsPickAtHomeSendHandoverLocationDescription{order?.Collection?.Place.ToString().FirstCharToUpper()}"
                )
        );

        // These three place types count as handing the parcel over in person; a missing collection
        // gives false.
        var isPersonalHandover =
            order?.Collection?.Place.IsOneOf(
                PlaceType.AccessibleByReceptionPersonWithinBuildingDeliveryHouseOrLocation,
                PlaceType.ProclaimedOfficeStorageLocation,
                PlaceType.PersonallyAtHomeOrBuildingReceptionDeliveryHouseOrLocation
            )
            ?? false;
        NextStepDescription1 = isPersonalHandover
            ? TranslationService.Translate("PickAtHomeSendNextStepsPersonalHandoverMessage")
            : TranslationService.Translate("PickAtHomeSendNextStepsNonPersonalHandoverMessage");

        PickAtHomePrimaryButtonText = TranslationService.Translate("Close");
        PickAtHomePrimaryButtonCommand = CloseCommand;
    }

    private void SetupProductTitle(Parcel parcel)
    {
        // Letter titles fill their placeholder with an empty string, while goods titles fill it
        // with the gas title. A null parcel or an unlisted type falls back to the chargeable
        // title.
        ProductTitle = parcel?.Type switch
        {
            ParcelType.ChargeableItem => TranslationService.Translate(
                "PickAtHomeProductChargeableTitle"
            ),
            ParcelType.Letter => string.Format(
                TranslationService.Translate(
                    $"PickAtHomeProductTitle{parcel?.ProductCode.ToString().FirstCharToUpper()}"
                ),
                string.Empty
            ),
            ParcelType.Goods => string.Format(
                TranslationService.Translate(
                    $"PickAtHomeProductTitle{parcel?.ProductCode.ToString().FirstCharToUpper()}"
                ),
                TranslationService.Translate("PickAtHomeProductGasTitle")
            ),
            _ => TranslationService.Translate("PickAtHomeProductChargeableTitle"),
        };
    }

    /// <summary>
    /// Ignores its argument and reads the state of the order passed in the message, not the
    /// reloaded one. The screen is valid when that state is PENDING or APPROVED, and also when
    /// there is no order or no state.
    /// </summary>
    protected override Task SetValidityState(MailpieceData mailpieceData)
    {
        IsValid =
            _message.PickAtHomeOrder?.State?.IsOneOf(
                OrderStateType.PENDING,
                OrderStateType.APPROVED
            ) ?? true;

        return Task.CompletedTask;
    }

    /// <summary>
    /// Decides whether the sender prints the label or the carrier brings it. The matching product's
    /// additional service marked CarrierProvidedLabel is compared against the mail piece's
    /// configured services by category and tax group numbers. mailpieceData is dereferenced without
    /// a null check, so callers must pass a non-null value.
    /// </summary>
    protected override void SetNextActionLabelsBasedOnStatus(
        MailpieceData mailpieceData,
        RenveRio.Mobile.Business.Services.AVGK.Dto.Product matchingProduct
    )
    {
        var carrierBringsLabelProduct = matchingProduct?.AdditionalServices?.FirstOrDefault(
            product =>
                RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.IdentifierType.CarrierProvidedLabel.Equals(
                    product.Identifier?.Type
                )
        );
        // Both numbers must be equal for a match; a missing configuration gives false, which leads
        // to self-print.
        var mcsHasCarrierBringsLabelProduct =
            mailpieceData.Product?.Configuration?.AdditionalServices?.Any(service =>
                service.Identifier?.CategoryNumber?.Equals(carrierBringsLabelProduct?.Identifier?.CategoryNumber) == true
                && service.Identifier.TaxgroupNumber?.Equals(carrierBringsLabelProduct?.Identifier?.TaxgroupNumber) == true
            ) ?? false;
        // Uses the mail piece service's own place enum here, with two in-person places, unlike the
        // three used on the stand-alone path.
        var isPersonalHandover =
            RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.CollectionPlace.DomicileAtHome.Equals(
                mailpieceData.CollectionOrder?.Collection?.Place
            )
            || RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.CollectionPlace.ProclaimedOfficeStorageLocation.Equals(
                mailpieceData.CollectionOrder?.Collection?.Place
            );
        // With no carrier-label service, the primary button prints the label and the next-step
        // text covers self-printing.
        if (!mcsHasCarrierBringsLabelProduct)
        {
            IsPickAtHomeSelfPrint = true;
            PickAtHomePrimaryButtonText = TranslationService.Translate(
                "McsParcelSendSelfPrintLabelPrint"
            );
            PickAtHomePrimaryButtonCommand = PrintLabelCommand;

            if (isPersonalHandover)
            {
                NextStepDescription1 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsPersonalHandoverSelfPrintMessage1"
                );
                NextStepDescription2 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsPersonalHandoverSelfPrintMessage2"
                );
            }
            else
            {
                NextStepDescription1 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsNonPersonalHandoverSelfPrintMessage1"
                );
                NextStepDescription2 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsNonPersonalHandoverSelfPrintMessage2"
                );
            }
        }
        else
        {
            // The carrier brings the label, so the primary button only closes the screen.
            IsPickAtHomeSelfPrint = false;
            PickAtHomePrimaryButtonText = TranslationService.Translate("Close");
            PickAtHomePrimaryButtonCommand = CloseCommand;

            if (isPersonalHandover)
            {
                NextStepDescription1 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsPersonalHandoverCarrierPrintMessage1"
                );
                NextStepDescription2 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsPersonalHandoverCarrierPrintMessage2"
                );
            }
            else
            {
                NextStepDescription1 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsNonPersonalHandoverCarrierPrintMessage1"
                );
                NextStepDescription2 = TranslationService.Translate(
                    "McsPickAtHomeSendNextStepsNonPersonalHandoverCarrierPrintMessage2"
                );
            }
        }
    }

    /// <summary>
    /// Appends three sub-texts, for date, address and handover location, to SubTexts. Calling it
    /// twice adds them twice.
    /// </summary>
    protected virtual void AddCollectionInformation(
        DateTime? collectionDate,
        PredictionTimeWindow predictionTimeWindow,
        string collectionAddress,
        string handoverLocation
    )
    {
        // Relies on IsValid having been set beforehand by SetValidityState.
        var collectionDateTitle = IsValid
            ? TranslationService.Translate("McsPickAtHomeSendCollectionDateTitle")
            : TranslationService.Translate("McsPickAtHomeSendCollectionDateExpiredTitle");
        // A null date leaves this null, so the date placeholder is formatted as empty.
        var dateWeekdayAndDate = collectionDate?.GetHumanizedWeekdayAndDate();
        var collectionDateDescription = string.Format(
            TranslationService.Translate("McsPickAtHomeSendCollectionDateDescription"),
            dateWeekdayAndDate
        );
        // Uses placeholders {0} for the weekday and date, and {1} and {2} for the window's start
        // and end without seconds.
        var collectionFlexibleDateDescription = string.Format(
            TranslationService.Translate("McsPickAtHomeSendCollectionFlexibleDateDescription"),
            dateWeekdayAndDate,
            CutoffSeconds(predictionTimeWindow?.From),
            CutoffSeconds(predictionTimeWindow?.To)
        );

        // Keeps hours and minutes, so "14:30:00" becomes "14:30". Input needs at least one colon,
        // because split[1] is read without a check.
        static string CutoffSeconds(string timeWithSeconds)
        {
            if (timeWithSeconds == null)
            {
                return null;
            }

            var split = timeWithSeconds.Split(':');
            var result = split[0] + ":" + split[1];

            return result;
        }

        // The flexible description with the time window is shown only when a prediction window
        // exists; otherwise only the date is shown.
        SubTexts.AddRange(
            new List<SubText>
            {
                new(
                    collectionDateTitle,
                    predictionTimeWindow != null
                        ? collectionFlexibleDateDescription
                        : collectionDateDescription
                ),
                new(
                    TranslationService.Translate("McsPickAtHomeSendCollectionAddressTitle"),
                    collectionAddress
                ),
                new(
                    TranslationService.Translate("McsPickAtHomeSendHandoverLocationTitle"),
                    handoverLocation
                ),
            }
        );
    }

    /// <summary>
    /// Carries the navigation arguments into the view model. At least an order or a handover code
    /// is needed for Load to do any setup.
    /// </summary>
    public class PickAtHomeParcelSendMessage
    {
        /// <summary>
        /// The initializer is overwritten by the constructor, so showCloseButton decides the value.
        /// </summary>
        public bool CanClose { get; set; } = true;

        public PickAtHomeParcelSendMessage(
            Order pickAtHomeOrder = null,
            string handoverCode = null,
            string orderParcelMailPieceId = null,
            bool showCloseButton = true
        )
        {
            PickAtHomeOrder = pickAtHomeOrder;
            HandoverCode = handoverCode;
            OrderParcelMailPieceId = orderParcelMailPieceId;
            CanClose = showCloseButton;
        }

        public Order PickAtHomeOrder { get; set; }
        public string HandoverCode { get; set; }
        /// <summary>
        /// Selects which of the order's parcels to show; when nothing matches, the first parcel is
        /// used.
        /// </summary>
        public string OrderParcelMailPieceId { get; set; }
    }
}
