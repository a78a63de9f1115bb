/*
 * Extends ICodeDetector with methods that map a shipment code to a string list and flag wrong
 * codes.
 */
using RenveRio.Mobile.Business.Services.Scanner;
using System.Collections.Generic;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    public interface IConsignmentDetector : ICodeDetector
    {
        List<string> HandleShipmentCode(string code);

        bool IsWrongCode(string code);
    }
}
