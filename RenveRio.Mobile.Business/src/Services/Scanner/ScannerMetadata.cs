/*
 * Scanner metadata listing actions, starting as an empty sequence rather than null.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenveRio.Mobile.Business.Services.Scanner
{
    public class ScannerMetadata
    {
        public IEnumerable<ScannerAction> actions { get; set; } = Enumerable.Empty<ScannerAction>();
    }
}
