/*
 * Converts between Order and OrderContent in both directions. It copies the shared top-level
 * fields and delegates Detail to the detail-container mappings.
 */
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

namespace RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper
{
    public static class OrderMappings
    {
        /// <summary>
        /// Collection and Domicile are assigned by reference, so the content shares those objects
        /// with the order. includeParcelAddresses is passed down to decide whether parcel addresses
        /// are kept. OrderKey, OrderId, Creation, State and Warnings have no place in OrderContent
        /// and are dropped.
        /// </summary>
        public static OrderContent ToOrderContent(this Order order, bool includeParcelAddresses)
        {
            return new OrderContent
            {
                FrankingLicence = order.FrankingLicence,
                Mandator = order.Mandator,
                Language = order.Language,
                CustomerReference = order.CustomerReference,
                ContactPerson = order.ContactPerson,
                Collection = order.Collection,
                Domicile = order.Domicile,
                Detail = order.Detail?.ToDetailContainerContent(includeParcelAddresses)
            };
        }

        /// <summary>
        /// The resulting Order leaves OrderKey, OrderId, Creation, State and Warnings null, and a
        /// null Detail stays null.
        /// </summary>
        public static Order ToOrder(this OrderContent orderContent)
        {
            return new Order
            {
                FrankingLicence = orderContent.FrankingLicence,
                Mandator = orderContent.Mandator,
                Language = orderContent.Language,
                CustomerReference = orderContent.CustomerReference,
                ContactPerson = orderContent.ContactPerson,
                Collection = orderContent.Collection,
                Domicile = orderContent.Domicile,
                Detail = orderContent.Detail?.ToDetailContainer()
            };
        }
    }
}
