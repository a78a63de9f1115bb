/*
 * Holds the person or organisation at whose address a collection takes place, with its contact
 * fields tagged PiiData. It can be built from either of two AVGK address types, and both
 * constructors copy the same name and address fields. ToCompactString renders the result as a
 * multi-line label.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class DomicileAddress
    {
        public DomicileAddress()
        {

        }
        /// <summary>
        /// Tolerates a null collectionAddress: every field then becomes null, but Address is still
        /// a new, empty Address object. Postcode4 supplies Postcode, and
        /// AdditionalAddressInformation lands in Pobox.
        /// </summary>
        public DomicileAddress(CollectionAddress collectionAddress)
        {
            FirstName = collectionAddress?.FirstName;
            LastName = collectionAddress?.LastName;
            OrganisationName = collectionAddress?.CompanyName;
            Address = new Address
            {
                Street = collectionAddress?.Street,
                HouseNumber = collectionAddress?.HouseNumber,
                City = collectionAddress?.City,
                Postcode = collectionAddress?.Postcode4,
                Pobox = collectionAddress?.AdditionalAddressInformation
            };
        }

        /// <summary>
        /// Uses the same field mapping as the CollectionAddress constructor, applied to the AVGK
        /// sender address. A null sender likewise yields an empty Address rather than null.
        /// </summary>
        public DomicileAddress(AVGK.Dto.SenderAddress senderAddress)
        {
            FirstName = senderAddress?.FirstName;
            LastName = senderAddress?.LastName;
            OrganisationName = senderAddress?.CompanyName;
            Address = new Address
            {
                Street = senderAddress?.Street,
                HouseNumber = senderAddress?.HouseNumber,
                City = senderAddress?.City,
                Postcode = senderAddress?.Postcode4,
                Pobox = senderAddress?.AdditionalAddressInformation
            };
        }

        public MandatorIdentifier Identifier { get; set; }
        [JsonConverter(typeof(JsonNullableEnumStringConverter<SalutationType?>))]
        public SalutationType? Salutation { get; set; }
        public string Title { get; set; }
        [PiiData]
        public string FirstName { get; set; }
        [PiiData]
        public string LastName { get; set; }
        [PiiData]
        public string OrganisationName { get; set; }
        [PiiData]
        public string Email { get; set; }
        [PiiData]
        public string Mobile { get; set; }
        public Address Address { get; set; }

        /// <summary>
        /// Builds the lines in this order: optional organisation, optional AddOn2, person name,
        /// optional AddOn1, street and house number, then postcode and city. Empty optional parts
        /// add no line. A null Address still prints the fixed spaces and breaks of the last two
        /// lines.
        /// </summary>
        public string ToCompactString()
        {
            var personString = $"{FirstName} {LastName}";
            // With both names null, the interpolation gives a single space. Trimming happens only
            // when the trimmed text is nonempty, so that space stays as the name line. With
            // FirstName "Ann" and LastName null, "Ann " is trimmed to "Ann".
            if (!string.IsNullOrEmpty(personString.Trim()))
                personString = $"{personString.Trim()}";

            var organisationName = string.IsNullOrEmpty(OrganisationName) ? string.Empty : $"{OrganisationName}\n";
            var address2 = !string.IsNullOrEmpty(Address?.AddOn2) ? $"{Address?.AddOn2}\n" : string.Empty;
            // AddOn1 carries its break in front, so it follows the name on its own line. The break
            // after it comes from the street line's leading newline.
            var address1 = !string.IsNullOrEmpty(Address?.AddOn1) ? $"\n{Address?.AddOn1}" : string.Empty;

            // Organisation and AddOn2 each end with a line break, so "Acme" and "Ann Lee" print on
            // separate lines.
            return
                $"{organisationName}{address2}{personString}{address1}\n{Address?.Street} {Address?.HouseNumber}\n{Address?.Postcode} {Address?.City}";
        }

    }
}
