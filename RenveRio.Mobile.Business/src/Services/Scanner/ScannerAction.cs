/*
 * Event arguments carrying image data and code strings fixed at construction, plus a settable
 * action record with type, title and url.
 */
using System;

namespace RenveRio.Mobile.Business.Services.Scanner
{
    public class ScannerEventArgs : EventArgs
    {
        public string[] ImageData { get; private set; }

        public string[] Codes { get; private set; }

        public ScannerEventArgs(string[] imageData, string[] codes)
        {
            ImageData = imageData;
            Codes = codes;
        }
    }

    public class ScannerAction
    {
        public string type { get; set; }
        public ActionTitle title { get; set; }
        public ActionUrl url { get; set; }
    }
}
