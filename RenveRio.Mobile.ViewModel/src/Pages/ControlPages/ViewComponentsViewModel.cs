/*
 * Supplies the showcase page for shared controls with sample state and commands. The constructor
 * fills a payment basket with two sample items and wires each command to a small helper. Popups go
 * through PopupService, sheets through the bottom sheet service with their own view models, action
 * sheets through DialogService, and every toast through ShowToast. LoadImages fills the image and
 * SVG properties only when its command runs, and AddConsignment plays the add-to-consignments
 * control's states on a timer.
 */
using System.Reactive;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

/// <summary>
/// Drives the developer page of reusable controls: sample data for the payment, image and SVG
/// controls, and one command per popup, sheet, toast and card action so each can be tried.
/// </summary>
public partial class ViewComponentsViewModel : BaseViewModel
{
    /// <summary>
    /// How long the add-to-consignments control shows its loading state before reporting success.
    /// </summary>
    private static readonly TimeSpan AddConsignmentDuration = TimeSpan.FromSeconds(1.5);

    /// <summary>
    /// Sample markup for the SVG control; LoadImages hands it over as UTF-8 bytes rather than as a
    /// string.
    /// </summary>
    private const string SampleSvgMarkup =
        "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 100 100\">" +
        "<circle cx=\"50\" cy=\"50\" r=\"45\" fill=\"#FFCC00\"/>" +
        "<path d=\"M30 52 L45 66 L72 36\" stroke=\"#000000\" stroke-width=\"8\" fill=\"none\"/></svg>";

    private readonly IImageService _imageService;
    private readonly IBottomSheetService _bottomSheetService;

    /// <summary>
    /// Starts true so the sample notification shows until its close command hides it.
    /// </summary>
    [Reactive] private bool _isNotificationVisible = true;
    [Reactive] private bool _addConsignmentIsLoading;
    [Reactive] private bool _startFadeIn;
    [Reactive] private byte[] _sampleSvg;
    /// <summary>
    /// Both marker images stay unset until ImageWithTextCommand runs LoadImages.
    /// </summary>
    [Reactive] private ImageSource _mapMarkerDark;
    [Reactive] private ImageSource _mapMarkerLight;
    [Reactive] private PaymentMethodViewModel _paymentMethods;
    [Reactive] private PaymentBasketViewModel _paymentBasket;

    [Reactive] private ReactiveCommand<Unit, Unit> _notificationCloseCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _addConsignmentToMyConsignments;
    [Reactive] private ReactiveCommand<Unit, Unit> _imageWithTextCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _infoPopupCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _warningPopupCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _errorPopupCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _textPopupCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _ratingPopupCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _inputActionCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _radioActionCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _listActionCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _listScrollActionCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _successToastCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _warningToastCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _errorToastCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _testIconCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _testPrimaryCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _testSecondaryCommand;

    public ViewComponentsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _imageService = serviceProvider.GetRequiredService<IImageService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();

        // Created here so the payment method control has data from the start.
        PaymentMethods = new PaymentMethodViewModel(serviceProvider);
        PaymentBasket = new PaymentBasketViewModel("Basket", "Sample items");
        PaymentBasket.AddOrUpdateBasketItem("Parcel", 7.00m, "parcel");
        // Two lines with different prices, 7.00 and 2.55, so the basket shows more than one item.
        PaymentBasket.AddOrUpdateBasketItem("Signature", 2.55m, "signature");

        NotificationCloseCommand = CreateCommandFromTask(() => IsNotificationVisible = false);
        AddConsignmentToMyConsignments = CreateCommandFromTask(AddConsignment);
        ImageWithTextCommand = CreateCommandFromTask(LoadImages);

        InfoPopupCommand = CreateCommandFromTask(() => ShowPopup("Info popup", "An informative message.", PopupType.Info));
        WarningPopupCommand = CreateCommandFromTask(() => ShowPopup("Warning popup", "A warning message.", PopupType.Warning));
        ErrorPopupCommand = CreateCommandFromTask(() => ShowPopup("Error popup", "An error message.", PopupType.Error));
        // Passes no popup type, unlike the three popups above it.
        TextPopupCommand = CreateCommandFromTask(() => ShowPopup("Text popup",
            "A longer text that wraps over several lines to show how the popup grows with its content.", null));
        // Uses a named popup without a view model parameter, unlike ShowPopup.
        RatingPopupCommand = CreateCommandFromTask(async () =>
            await PopupService.DisplayPopup(new PopupMessage("FeedbackRatingPopup", "Rating popup", true, true)));

        InputActionCommand = CreateCommandFromTask(ShowInputAction);
        RadioActionCommand = CreateCommandFromTask(ShowRadioAction);
        // Three actions make a short list; thirty test a list long enough to scroll.
        ListActionCommand = CreateCommandFromTask(() => ShowActionSheet(3));
        ListScrollActionCommand = CreateCommandFromTask(() => ShowActionSheet(30));

        SuccessToastCommand = CreateCommandFromTask(() => ShowToast("Success toast", ToastType.Success));
        WarningToastCommand = CreateCommandFromTask(() => ShowToast("Warning toast", ToastType.Warning));
        ErrorToastCommand = CreateCommandFromTask(() => ShowToast("Error toast", ToastType.Error));

        // The card's icon, primary and secondary actions each show only an info toast naming the
        // action that fired.
        TestIconCommand = CreateCommandFromTask(() => ShowToast("Icon command", ToastType.Info));
        TestPrimaryCommand = CreateCommandFromTask(() => ShowToast("Primary command", ToastType.Info));
        TestSecondaryCommand = CreateCommandFromTask(() => ShowToast("Secondary command", ToastType.Info));
    }

    /// <summary>
    /// Shows the control's loading state, then its success state.
    /// </summary>
    private async Task AddConsignment()
    {
        // Reset first so that even a repeated tap ends with StartFadeIn changing from false to
        // true.
        StartFadeIn = false;
        AddConsignmentIsLoading = true;
        // The control stays in its loading state for 1.5 seconds before it switches to success.
        await Task.Delay(AddConsignmentDuration);
        AddConsignmentIsLoading = false;
        StartFadeIn = true;
    }

    /// <summary>
    /// Renders the cluster marker with a count in both themes, and the sample SVG.
    /// </summary>
    private async Task LoadImages()
    {
        SampleSvg = Encoding.UTF8.GetBytes(SampleSvgMarkup);
        // The same count, "12", is drawn on both theme variants, black on the dark marker and
        // white on the light one, so the two can be compared.
        MapMarkerDark = await _imageService.ImageWithText("mapmarker_group_dark", "12", Colors.Black);
        MapMarkerLight = await _imageService.ImageWithText("mapmarker_group_light", "12", Colors.White);
    }

    private async Task ShowPopup(string title, string text, PopupType? popupType)
    {
        // The popup's text and close label come from this view model, which is passed to the popup
        // as its parameter; the label is translated from the "Close" key.
        var viewModel = new InfoPopupViewModel(ServiceProvider)
        {
            InfoText = text,
            CloseButtonText = TranslationService.Translate("Close")
        };
        await PopupService.DisplayPopup(new PopupMessage("InfoPopup", title, true, true, parameter: viewModel, popupType: popupType));
    }

    private async Task ShowInputAction()
    {
        var viewModel = new BottomSheetInputActionViewModel(ServiceProvider, "Enter a value", "Cancel", "Confirm", "Value");
        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage(BottomSheetConstants.InputAction, "Input action",
            DetentDefinition.ANCHOR, viewModel, isCancelable: true));
    }

    private async Task ShowRadioAction()
    {
        var viewModel = new BottomSheetOptionPickerViewModel(ServiceProvider) { Title = "Radio action" };
        // Adds options 1 to 3, each with a matching description and the number i as its third
        // argument, e.g. "Option 2", "Description 2", 2.
        for (var i = 1; i <= 3; i++)
            viewModel.AddOrUpdateOptionItem($"Option {i}", $"Description {i}", i);
        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage(BottomSheetConstants.OptionPicker, "Radio action",
            DetentDefinition.ANCHOR, viewModel, isCancelable: true));
    }

    private async Task ShowActionSheet(int count)
    {
        // Example: count 3 gives "Action 1", "Action 2" and "Action 3".
        var buttons = Enumerable.Range(1, count).Select(i => $"Action {i}").ToArray();
        var chosen = await DialogService.DisplayActionSheet("List action", "Cancel", null, buttons);
        // Only a chosen action shows a toast; any other result, such as the Cancel label, shows
        // nothing.
        if (buttons.Contains(chosen))
            await ShowToast(chosen, ToastType.Info);
    }

    /// <summary>
    /// Every toast on the page goes through here with the given title and type.
    /// </summary>
    private async Task ShowToast(string title, ToastType toastType)
        => await PopupService.DisplayToast(new ToastMessage(title, toastType: toastType));
}
