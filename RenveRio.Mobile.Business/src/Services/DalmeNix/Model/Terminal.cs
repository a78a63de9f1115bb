/*
 * Pairs the terminal id with a separate TerminalSupplierIdentifier string.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class Terminal
{
    public string TerminalId { get; set; }
    public string TerminalSupplierIdentifier { get; set; }
}
