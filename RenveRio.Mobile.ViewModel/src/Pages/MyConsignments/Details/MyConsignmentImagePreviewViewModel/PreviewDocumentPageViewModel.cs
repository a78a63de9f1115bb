/*
 * Picks the first document marked as an image and downloads it for the mailpiece key through the
 * tracking service model, then hands it to the base preview as an image source. If there is no
 * image document, no key, no stream or an empty download, the method returns null, which the base
 * shows as a load error. An exception from the download is caught and tracked by the base's load
 * method.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel
{
    /// <summary>
    /// Shows the first image among a consignment's documents, downloaded from the tracking service.
    /// </summary>
    public class PreviewDocumentPageViewModel : BaseImagePreviewViewModel
    {
        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
        private readonly string _mailpieceKey;
        private readonly IList<Document> _documents;

        public PreviewDocumentPageViewModel(IServiceProvider serviceProvider, string mailpieceKey, IList<Document> documents) : base(serviceProvider)
        {
            _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            _mailpieceKey = mailpieceKey;
            _documents = documents;
        }

        protected override async Task<ImageSource> LoadImage()
        {
            // Null entries in the list are skipped, and a null list also gives no document.
            var document = _documents?.FirstOrDefault(d => d?.IsDocumentTypeImage == true);
            if (document == null || string.IsNullOrEmpty(_mailpieceKey))
            {
                return null;
            }

            // The bytes are kept, so the image can open a fresh stream each time it is drawn.
            await using var stream = await _mailpieceTrackingServiceModel.DownloadMailpieceDocumentAsync(document.DocumentId, _mailpieceKey);
            if (stream == null)
            {
                return null;
            }

            using var buffer = new MemoryStream();
            await stream.CopyToAsync(buffer);
            var bytes = buffer.ToArray();
            // Zero bytes count as no image, so the page shows the error text and not a blank
            // source.
            return bytes.Length == 0 ? null : ImageSource.FromStream(() => new MemoryStream(bytes));
        }
    }
}
