/*
 * Identifies a mandator by address id and name.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class MandatorIdentifier
    {
        public string AddressId { get; set; }
        public string Name { get; set; }
    }
}
