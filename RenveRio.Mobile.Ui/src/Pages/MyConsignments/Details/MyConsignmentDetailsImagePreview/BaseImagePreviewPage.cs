/*
 * Base page that shows one image in a pinch-to-zoom view, with a wait spinner while it loads and
 * an error message if loading fails. The constructor takes the title and view model from the
 * message, starts loading, builds the shared controls and binds them to the view model's image
 * source and its loaded and error flags. Subclasses arrange these controls in SetupLayout, and
 * each subclass must call it from its own constructor, because this constructor never does.
 */
namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details.MyConsignmentDetailsImagePreview;

using System.Reactive.Disposables;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel;

using ReactiveUI;
using ReactiveUI.Maui;


/// <summary>
/// Page to display an image.
/// This image can have a description.
/// </summary>
public abstract class BaseImagePreviewPage : BasePage<BaseImagePreviewViewModel>
{
    /// <summary>
    /// Subclasses call this after the base constructor has created every shared control, so those
    /// controls are ready to be placed into Content.
    /// </summary>
    protected abstract void SetupLayout();

    protected WaitSpinner LoadingIndicator { get; set; }
    protected Image ConsignmentImage { get; set; }
    protected PinchToZoomView ImagePreviewLayout { get; set; }
    protected VerticalStackLayout ErrorContent { get; set; }

    protected BaseImagePreviewPage(IServiceProvider serviceProvider, ImagePreviewMessage imagePreviewMessage) : base(serviceProvider)
    {
        Title = imagePreviewMessage.Title ?? TranslationService.Translate("MyConsignmentDetailsImagePreviewTitle");
        ViewModel = imagePreviewMessage.ViewModel;

        // The null-conditional call skips loading when the message carries no view model, and the
        // returned subscription is not kept.
        ViewModel?.LoadCommand.Execute().Subscribe();

        // The controls must exist before SetupBindings runs, because its binding expressions
        // target their properties.
        SetupImagePreviewLayout();
        SetupHelperLayout();

        SetupBindings();
    }


    private void SetupHelperLayout()
    {
        LoadingIndicator = new WaitSpinner(150, 40);

        var errorLabel = new Label { Style = LabelAppStyleSheet.TitleLargeLabelStyle, Margin = new Thickness(16, 16, 8, 0), Text = TranslationService.Translate("MyConsignmentDetailsImagePreviewError") };
        ErrorContent = new VerticalStackLayout
        {
            IsVisible = false,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Children = { errorLabel }
        };
    }

    private void SetupImagePreviewLayout()
    {
        ConsignmentImage = new Image { Margin = new Thickness(10) };
        ImagePreviewLayout =
            new PinchToZoomView { VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.Fill, Content = ConsignmentImage };
    }

    protected void SetupBindings()
    {
        this.OneWayBind(ViewModel, vm => vm.ConsignmentImageSource, v => v.ConsignmentImage.Source).DisposeWith(SubscriptionDisposables);
        // The negating converter shows the spinner and keeps it running only while IsImageLoaded
        // is false, so both turn off once the image is loaded.
        this.OneWayBind(ViewModel, vm => vm.IsImageLoaded, v => v.LoadingIndicator.IsVisible, vmToViewConverterOverride: new NegatingTypeConverter()).DisposeWith(SubscriptionDisposables);
        this.OneWayBind(ViewModel, vm => vm.IsImageLoaded, v => v.LoadingIndicator.IsRunning, vmToViewConverterOverride: new NegatingTypeConverter()).DisposeWith(SubscriptionDisposables);
        this.OneWayBind(ViewModel, vm => vm.IsLoadedError, v => v.ErrorContent.IsVisible).DisposeWith(SubscriptionDisposables);
    }
}
