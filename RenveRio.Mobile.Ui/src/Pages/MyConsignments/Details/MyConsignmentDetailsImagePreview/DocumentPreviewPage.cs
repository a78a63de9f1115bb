namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details.MyConsignmentDetailsImagePreview;

using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel;


/// <summary>
/// Preview Page for a Document.
/// Opens a full Screen Image Preview Page for a Image converted from the provided data.
/// </summary>
public class DocumentPreviewPage : BaseImagePreviewPage
{
    public DocumentPreviewPage(
        IServiceProvider serviceProvider,
        ImagePreviewDocumentMessage imagePreviewMessage) : base(serviceProvider, imagePreviewMessage)
    {
        SetupLayout();
    }

    /// <summary>
    /// All three views share one grid cell, so the spinner and error text overlay the image.
    /// </summary>
    protected override void SetupLayout()
    {
        Content = new Grid
        {
            Children =
            {
                ImagePreviewLayout, LoadingIndicator, ErrorContent
            }
        };
    }
}
