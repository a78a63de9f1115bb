/*
 * Declares the Refit client for version 2 pick-at-home orders and their parcels. Parcel routes
 * nest under /v2/orders/{orderKey}, so parcel calls need both the order Guid and the parcel Guid,
 * while houses are looked up by a string key. Unlike the DalmeNix and scanner-target clients, this
 * one is marked for authorization-code tokens. Route values bind by parameter name, and
 * non-success responses raise ApiException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
[PostApiHeaders("PickAtHomeV2")]
public interface IPickAtHomeV2ServiceApi
{
    [Get("/v2/houses/{houseKey}/collection/instructions")]
    Task<HouseCollectionInstructions> GetInstructions(string houseKey);

    /// <summary>
    /// Refit sends each [Query] argument in the query string and leaves out null ones, so a null
    /// state, mailpieceId or userProfileId drops that filter. offset and limit are ints, so they
    /// are always sent, 0 included.
    /// </summary>
    [Get("/v2/orders")]
    Task<OrderList> GetOrders([Query] string mailpieceId, [Query] string userProfileId, [Query] FilterStateType? state, [Query] int offset, [Query] int limit, CancellationToken? cancellationToken = default);

    [Get("/v2/orders/{orderKey}")]
    Task<Order> GetOrderByOrderKey([Query] Guid orderKey);

    [Post("/v2/orders")]
    Task<Order> CreateOrder([Body] OrderContent orderContent);

    [Put("/v2/orders/{orderKey}")]
    Task UpdateOrder(Guid orderKey, [Body] OrderContent orderContent);

    [Put("/v2/orders/{orderKey}/addresses/domicile")]
    Task UpdateDomicileAddress(Guid orderKey, [Body] DomicileAddress domicileAddress);

    [Get("/v2/orders/{orderKey}/price")]
    Task<OrderPrice> GetPrice(Guid orderKey);

    [Post("/v2/orders/{orderKey}/approval")]
    Task<Approval> ApproveOrder(Guid orderKey);

    [Delete("/v2/orders/{orderKey}")]
    Task DeleteOrder(Guid orderKey);

    [Get("/v2/orders/{orderKey}/instructions")]
    Task<OrderCollectionInstructions> GetOrderInstructions(Guid orderKey);

    /// <summary>
    /// mailpieceId has no route placeholder and no attribute, so Refit appends it to the query
    /// string.
    /// </summary>
    [Post("/v2/orders/{orderKey}/parcels")]
    Task<Parcel> CreateParcelOrder(Guid orderKey, string mailpieceId, [Body] ParcelContent parcelContent);

    [Get("/v2/orders/{orderKey}/parcels/{parcelKey}/instructions")]
    Task<ParcelCollectionInstructions> GetParcelInstructions(Guid orderKey, Guid parcelKey);

    [Get("/v2/orders/{orderKey}/parcels/{parcelKey}/instructions")]
    Task<ParcelIdentifier> GetParcel(Guid orderKey, Guid parcelKey);

    /// <summary>
    /// Replaces the parcel content, while sender and recipient addresses go to their own addresses
    /// routes below.
    /// </summary>
    [Put("/v2/orders/{orderKey}/parcels/{parcelKey}")]
    Task UpdateParcel(Guid orderKey, Guid parcelKey, [Body] ParcelContent parcelContent);

    [Put("/v2/orders/{orderKey}/parcels/{parcelKey}/addresses/sender")]
    Task UpdateSenderAddress(Guid orderKey, Guid parcelKey, [Body] SenderAddress senderAddress);

    [Put("/v2/orders/{orderKey}/parcels/{parcelKey}/addresses/recipient")]
    Task UpdateRecipientAddress(Guid orderKey, Guid parcelKey, [Body] RecipientAddress recipientAddress);

    [Get("/v2/orders/{orderKey}/parcels/{parcelKey}/state")]
    Task<ParcelState> GetParcelState(Guid orderKey, Guid parcelKey);

    [Delete("/v2/orders/{orderKey}/parcels/{parcelKey}")]
    Task DeleteParcel(Guid orderKey, Guid parcelKey);
    
    [Post("/v2/orders/{orderKey}/parcels/{parcelKey}/reorder")]
    Task<ReorderInformation> ReorderParcel(Guid orderKey, Guid parcelKey, [Body] ReorderParcel reorderParcel);
}
