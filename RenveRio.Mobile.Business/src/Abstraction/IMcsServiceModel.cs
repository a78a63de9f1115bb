/*
 * Declares a model for Mcs parcel and letter work. Its properties hold the current product,
 * collection information, parcel order, letter order and interaction type. Its methods edit
 * additional services, page through mailpieces and download labels. For letters and parcels they
 * also fetch user types, products and payment methods, and create orders. The using aliases pin
 * the unprefixed names to the AVGK types and give the letter types WebStamp names, so both sets
 * can sit in one interface.
 */
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using EUserType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.EUserType;
using AdditionalService = RenveRio.Mobile.Business.Services.AVGK.Dto.AdditionalService;
using PaymentMethod = RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod;
using Product = RenveRio.Mobile.Business.Services.AVGK.Dto.Product;
using SenderAddress = RenveRio.Mobile.Business.Services.AVGK.Dto.SenderAddress;
using WebStampUserType = RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum.EUserType;
using WebStampProduct = RenveRio.Mobile.Business.Services.WebStamp.Dto.Product;
using WebStampPayMethod = RenveRio.Mobile.Business.Services.WebStamp.Dto.PaymentMethod;
using WebStampOrder = RenveRio.Mobile.Business.Services.WebStamp.Dto.Order;
using WebStampOrderResponse = RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse;

namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IMcsServiceModel
    {
        Product CurrentProduct { get; set; }
        CollectionInformationResponse CurrentCollectionInformation { get; set; }
        Order CurrentParcelOrder { get; set; }

        WebStampOrder CurrentLetterOrder { get; set; }

        EMcsInteractiontype InteractionType { get; set; }

        Task ResetModel();
        void AddAdditionalServiceToCurrentOrder(AdditionalService service);
        void RemoveAdditionalServiceFromCurrentOrder(AdditionalService service);
        /// <summary>
        /// Every parameter is optional, and the token is a nullable CancellationToken, so omitting
        /// it passes null rather than a token.
        /// </summary>
        Task<IEnumerable<MailpieceData>> GetMailPieces(
            int? pageSize = null,
            int? pageNumber = null,
            ValidityStatus? validityStatus = null,
            Filter? filterNotIn = null,
            CancellationToken? cancellationToken = null
        );

        /// <summary>
        /// This overload adds handoverCode, mailpieceId and an inclusion filter. A string as the
        /// third positional argument selects it, while a ValidityStatus there selects the first
        /// overload.
        /// </summary>
        Task<IEnumerable<MailpieceData>> GetMailPieces(
            int? pageSize = null,
            int? pageNumber = null,
            string handoverCode = null,
            string mailpieceId = null,
            ValidityStatus? validityStatus = null,
            Filter? filterIn = null,
            Filter? filterNotIn = null,
            CancellationToken? cancellationToken = null
        );

        /// <summary>
        /// Returns the label as raw bytes; the caller chooses the document type, layout and file
        /// format.
        /// </summary>
        Task<byte[]> DownloadLabel(string handoverCode, DocumentType documentType, LayoutType layout,
            FileFormatType fileFormatType);

        Task<WebStampUserType> GetLetterUserType();
        Task<IList<WebStampProduct>> GetAvailableLetterProducts();
        Task<IList<WebStampPayMethod>> GetAvailableLetterPaymentMethods();

        
        /// <summary>
        /// Creates the letter order without any order argument, unlike UpdateSettings below, which
        /// receives an Order.
        /// </summary>
        Task<WebStampOrderResponse> CreateLetterOrder();


        Task<EUserType> GetParcelUserType();
        Task<CollectionInformationResponse> CollectionRequest(Collection collection);
        Task<IList<Product>> GetAvailableParcelProducts();
        Task<IList<PaymentMethod>> GetAvailableParcelPaymentMethods();
        Task<OrderResponse> CreateParcelOrder();
        Task<byte[]> PrintLabelAsByteArray(string orderId);
        Task UpdateSettings(Order order);

        Task<Order> GetDefaultOrder();
        /// <summary>
        /// senderAddress defaults to null, so callers may omit it.
        /// </summary>
        Task<PickAtHome> GetDefaultPickAtHome(SenderAddress senderAddress = null);
    }
}
