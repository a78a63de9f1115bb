/*
 * Preview page for a code that places a description card above the zoomable image. When the
 * message asks for it, the page raises screen brightness to full while it is visible and restores
 * it when the page is left. The brightness flag and UpperView are set before SetupLayout runs,
 * because the layout places UpperView.
 */
namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details.MyConsignmentDetailsImagePreview;

using CommunityToolkit.Maui.Markup;

using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;


/// <summary>
/// Preview Page for a code.
/// Opens a full Screen Image Preview Page for a Image converted from the provided data.
/// </summary>
public class CodePreviewPage : BaseImagePreviewPage
{
    private bool DisplayWithFullBrightness { get; set; }
    private PreviewDescriptionView UpperView { get; set; }
    
    public CodePreviewPage(
        IServiceProvider serviceProvider,
        ImagePreviewCodeMessage imagePreviewMessage) : base(serviceProvider, imagePreviewMessage)
    {
        DisplayWithFullBrightness = imagePreviewMessage.WithFullBrightness;
        UpperView = new PreviewDescriptionView(serviceProvider, imagePreviewMessage.Description, imagePreviewMessage.PickupAddress);
      
        SetupLayout();
    }

    protected override void SetupLayout()
    {
        // The outer grid has a single cell, so the spinner and error content are drawn on top of
        // the inner grid rather than below it.
        Content = new Grid
        {
            Children =
            {
                new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Star),
                    Children =
                    {
                        UpperView.Row(0),
                        ImagePreviewLayout.Row(1)
                    }
                },
                LoadingIndicator,
                ErrorContent
            }
        };
    }


    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Only pages created with the flag set change the brightness, so OnDisappearing checks the
        // same flag before restoring it.
        if (DisplayWithFullBrightness) PlatformFeatures.SetBrightness(1, true);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (DisplayWithFullBrightness) PlatformFeatures.ResetBrightnessToPreviousValue();
    }
}
