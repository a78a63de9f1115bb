using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// Postal address. All fields are marked as personal data for diagnostics.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// street name without street number
        /// </summary>
        [PiiData]
        public string Street { get; set; }
        /// <summary>
        /// Street number/building number. Alphanumeric. Example: "55",  "B", "55 B"
        /// </summary>
        [PiiData]
        public string HouseNumber { get; set; }
        /// <summary>
        /// Kept as a string so leading zeros and letters survive.
        /// </summary>
        [PiiData]
        public string Postcode { get; set; }
        [PiiData]
        public string City { get; set; }
        /// <summary>
        /// Supplied when the sender or recipient has a PO box. Not permissible in combination with Street and/or HouseNumber.
        /// </summary>
        [PiiData]
        public string Pobox { get; set; }
        /// <summary>
        /// Extra address lines; DomicileAddress.ToCompactString prints each on its own line when
        /// set.
        /// </summary>
        [PiiData]
        public string AddOn1 { get; set; }
        [PiiData]
        public string AddOn2 { get; set; }
    }
}
