/*
 * Links a mailpiece id and a compartment size to an integer tariff amount.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class Tariff
{
    public string MailpieceId { get; set; }
    public ECompartmentSize CompartmentSize { get; set; }
    public int TariffAmount { get; set; }
}
