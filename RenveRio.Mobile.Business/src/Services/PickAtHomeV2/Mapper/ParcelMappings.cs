/*
 * Converts parcel order details and single parcels between their order and content forms, list by
 * list and parcel by parcel. The content direction takes includeParcelAddresses, which can strip
 * sender, recipient and both references. The reverse direction copies whatever the content holds,
 * so addresses dropped on the way out stay null on the way back.
 */
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

namespace RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper
{
    public static class ParcelMappings
    {
        /// <summary>
        /// A null Parcels list stays null because of the null-conditional call. Otherwise the flag
        /// is passed on to every parcel.
        /// </summary>
        public static ParcelOrderDetailContent ToParcelOrderDetailContent(this ParcelOrderDetail parcelOrderDetail, bool includeParcelAddresses)
        {
            return new ParcelOrderDetailContent
            {
                UserProfileId = parcelOrderDetail.UserProfileId,
                Parcels = parcelOrderDetail.Parcels?.ToParcelContents(includeParcelAddresses)
            };
        }
        public static ParcelOrderDetail ToParcelOrderDetail(this ParcelOrderDetailContent parcelOrderDetailContent)
        {
            return new ParcelOrderDetail
            {
                UserProfileId = parcelOrderDetailContent.UserProfileId,
                Parcels = parcelOrderDetailContent.Parcels?.ToParcels()
            };
        }

        /// <summary>
        /// Returns a new list of the same length and order. The mapping methods here reach it only
        /// through ?., so it never receives a null list from them.
        /// </summary>
        public static IList<ParcelContent> ToParcelContents(this IList<Parcel> parcels, bool includeParcelAddresses)
        {
            return parcels.Select(parcel => parcel.ToParcelContent(includeParcelAddresses))
                .ToList();
        }

        public static IList<Parcel> ToParcels(this IList<ParcelContent> parcelContents)
        {
            return parcelContents.Select(parcel => parcel.ToParcel())
                .ToList();
        }

        /// <summary>
        /// MailpieceId is lifted out of Identifier and is null when Identifier is null. With the
        /// flag false, Sender, Recipient and both references become null, while product code,
        /// services, physical properties, empty container and label flag are kept.
        /// AdditionalServices is copied into a new list, but PhysicalProperties and the addresses
        /// are shared.
        /// </summary>
        public static ParcelContent ToParcelContent(this Parcel parcel, bool includeParcelAddresses)
        {
            return new ParcelContent
            {
                MailpieceId = parcel.Identifier?.MailpieceId,
                Sender = includeParcelAddresses ? parcel.Sender : null,
                Recipient = includeParcelAddresses ? parcel.Recipient : null,
                SenderReference = includeParcelAddresses ? parcel.SenderReference : null,
                RecipientReference = includeParcelAddresses ? parcel.RecipientReference : null,
                ProductCode = parcel.ProductCode,
                AdditionalServices = parcel.AdditionalServices?.ToList(),
                PhysicalProperties = parcel.PhysicalProperties,
                EmptyContainer = parcel.emptyContainer,
                LabelProvided = parcel.LabelProvided
            };
        }

        /// <summary>
        /// Always creates a new ParcelIdentifier, even when MailpieceId is null, so the result
        /// never has a null Identifier.
        /// </summary>
        public static Parcel ToParcel(this ParcelContent parcelContent)
        {
            return new Parcel
            {
                Identifier = new ParcelIdentifier
                {
                    MailpieceId = parcelContent.MailpieceId,
                },
                Sender = parcelContent.Sender,
                Recipient = parcelContent.Recipient,
                SenderReference = parcelContent.SenderReference,
                RecipientReference = parcelContent.RecipientReference,
                ProductCode = parcelContent.ProductCode,
                AdditionalServices = parcelContent.AdditionalServices?.ToList(),
                PhysicalProperties = parcelContent.PhysicalProperties,
                emptyContainer = parcelContent.EmptyContainer,
                LabelProvided = parcelContent.LabelProvided
            };
        }
    }
}
