/*
 * New storage end date and whether the extension was carried out.
 */
using System;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class StorageTimeExtensionOrder
{
    public DateTime StorageTimeTo { get; set; }
    public bool Executed { get; set; }
}
