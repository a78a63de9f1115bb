/*
 * Declares PickAtHome V2 operations. It builds default order content for a mailpiece and user
 * profile, and lists, creates, updates, approves, prices and deletes orders. It creates, reads,
 * updates, reorders and deletes parcels within an order, and it reads collection instructions at
 * house, order and parcel level. PostUserProfile is aliased to the Authentication type so that the
 * name resolves there.
 */
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using PostUserProfile = RenveRio.Mobile.Business.Services.Authentication.PostUserProfile;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IPickAtHomeV2ServiceModel
{
    Task<OrderContent> GetDefaultOrderContent(string mailpieceId, PostUserProfile userProfile);
    Task<HouseCollectionInstructions> GetInstructions(string houseKey);
    /// <summary>
    /// Only userProfileId is required; mailpieceId, state and cancellationToken default to null,
    /// and offset and limit default to 0.
    /// </summary>
    Task<IList<Order>> GetOrders(string userProfileId, string mailpieceId = null, FilterStateType? state = null, int offset = 0, int limit = 0, CancellationToken? cancellationToken = null);
    Task<Order> GetOrderByOrderKey(Guid orderKey);
    Task<Order> CreateOrder(OrderContent orderContent);
    Task UpdateOrder(Order orderContent);
    Task UpdateDomicileAddress(Guid orderKey, DomicileAddress domicileAddress);
    Task<OrderPrice> GetPrice(Guid orderKey);
    Task<Approval> ApproveOrder(Guid orderKey);
    Task DeleteOrder(Guid orderKey);
    Task<OrderCollectionInstructions> GetOrderInstructions(Guid orderKey);
    Task<Parcel> CreateParcelOrder(Guid orderKey, string mailpieceId, ParcelContent parcelContent);
    /// <summary>
    /// From here on, each parcel member takes both orderKey and parcelKey, addressing a parcel
    /// within its order.
    /// </summary>
    Task<ParcelCollectionInstructions> GetParcelInstructions(Guid orderKey, Guid parcelKey);
    Task<ParcelIdentifier> GetParcel(Guid orderKey, Guid parcelKey);
    Task UpdateParcel(Guid orderKey, Guid parcelKey, Parcel parcel);
    Task UpdateSenderAddress(Guid orderKey, Guid parcelKey, SenderAddress senderAddress);
    Task UpdateRecipientAddress(Guid orderKey, Guid parcelKey, RecipientAddress recipientAddress);
    Task<ParcelState> GetParcelState(Guid orderKey, Guid parcelKey);
    Task DeleteParcel(Guid orderKey, Guid parcelKey);
    Task<ReorderInformation> ReorderParcel(Guid orderKey, Guid parcelKey, ReorderParcel reorderParcel);
}
