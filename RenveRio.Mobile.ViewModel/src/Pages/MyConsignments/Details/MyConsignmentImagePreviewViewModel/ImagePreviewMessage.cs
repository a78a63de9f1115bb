using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel
{
    /// <summary>
    /// Opens an image preview page with its view model. A null title leaves the page's default
    /// title.
    /// </summary>
    public abstract class ImagePreviewMessage
    {
        public BaseImagePreviewViewModel ViewModel { get; set; }
        public string Title { get; set; }

        protected ImagePreviewMessage(BaseImagePreviewViewModel viewModel, string title)
        {
            ViewModel = viewModel;
            Title = title;
        }
    }

    /// <summary>
    /// Preview of a consignment's picture.
    /// </summary>
    public class ImagePreviewDocumentMessage : ImagePreviewMessage
    {
        /// <summary>
        /// Without a view model, for a navigation that carries no message; the page shows nothing.
        /// </summary>
        public static ImagePreviewDocumentMessage Empty => new(null, null);

        public ImagePreviewDocumentMessage(BaseImagePreviewViewModel viewModel, string title) : base(viewModel, title)
        {
        }
    }

    /// <summary>
    /// Preview of a code to show at the counter, with a description and the pickup address above it.
    /// </summary>
    public class ImagePreviewCodeMessage : ImagePreviewMessage
    {
        /// <summary>
        /// Without a view model, for a navigation that carries no message; the page shows nothing.
        /// </summary>
        public static ImagePreviewCodeMessage Empty => new(null, null);

        /// <summary>
        /// Raises the screen brightness while the page is shown, so a scanner reads the code.
        /// </summary>
        public bool WithFullBrightness { get; set; }
        public string Description { get; set; }
        public AddressDescription PickupAddress { get; set; }

        public ImagePreviewCodeMessage(BaseImagePreviewViewModel viewModel, string title) : base(viewModel, title)
        {
        }
    }
}
