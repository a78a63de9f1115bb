/*
 * Shows popups and toasts on the shared Mopups page stack. DisplayPopup builds the popup body from
 * the message's key, hides any bottom sheet, then pushes the body wrapped in a CustomPopupView.
 * ClosePopup pops the top page, tells subscribers through OnPopupPopped, and brings the sheet back
 * once the stack is empty. Toasts go on the same stack without touching the sheet, and a
 * background delay removes them. IsOpen counts every page on that stack, toasts included.
 */
using AsyncAwaitBestPractices;
using Mopups.Services;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.DalmeNix;
using RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;
using RenveRio.Mobile.Ui.Controls.MyConsignments;
using RenveRio.Mobile.Ui.Controls.Popups;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.DamageCase;
using RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.Ui.Services;

/// <summary>
/// Shows popups and toasts over the current page. An open bottom sheet steps aside while a popup
/// is up and comes back when the last one closes.
/// </summary>
public class PopupService : IPopupService
{
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Handlers are held weakly, so a subscriber that forgets to unsubscribe is not kept alive by
    /// this service.
    /// </summary>
    private readonly WeakEventManager<object> _poppedEventManager = new();

    public PopupService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public bool IsOpen => MopupService.Instance.PopupStack.Count > 0;

    public event EventHandler<object> OnPopupPopped
    {
        add { _poppedEventManager.AddEventHandler(value); }
        remove { _poppedEventManager.RemoveEventHandler(value); }
    }

    public async Task DisplayPopup(PopupMessage message)
    {
        // The body is built first, so an unknown key throws NotSupportedException before the sheet
        // is hidden or anything is pushed.
        var content = CreateContent(message);
        _serviceProvider.GetRequiredService<IBottomSheetService>().HideForPopup();
        await MopupService.Instance.PushAsync(new CustomPopupView(_serviceProvider, message, content));
    }

    /// <summary>
    /// The toast closes itself after the message's seconds, unless it was closed before.
    /// </summary>
    public async Task DisplayToast(ToastMessage message)
    {
        var toast = new ToastView(_serviceProvider, message);
        await MopupService.Instance.PushAsync(toast);

        // With zero or negative seconds no timer starts, and the toast stays until something
        // closes it.
        if (message.CloseTimeSpanSeconds > 0)
        {
            // Not awaited, so DisplayToast returns right after the push; SafeFireAndForget keeps
            // any exception of the delayed close away from the caller.
            CloseLater(toast, TimeSpan.FromSeconds(message.CloseTimeSpanSeconds)).SafeFireAndForget();
        }
    }

    /// <summary>
    /// Closes the topmost popup and hands <paramref name="closeParameter" /> to the OnPopupPopped
    /// subscribers. Nothing happens when no popup is open.
    /// </summary>
    public async Task ClosePopup(object? closeParameter = null, bool animated = true)
    {
        // Without this check, PopAsync would run on an empty stack and subscribers would get an
        // event for a popup that never closed.
        if (!IsOpen)
            return;

        await MopupService.Instance.PopAsync(animated);
        // Raised after the pop finishes, so handlers already see the stack without the closed
        // popup; closeParameter may still be null here.
        _poppedEventManager.RaiseEvent(this, closeParameter!, nameof(OnPopupPopped));

        // The sheet returns only when the last page is gone. For example, with two popups stacked,
        // the first close leaves one page and the sheet stays hidden; the second close shows it
        // again.
        if (!IsOpen)
        {
            _serviceProvider.GetRequiredService<IBottomSheetService>().ShowAgainForPopup();
        }
    }

    private async Task CloseLater(ToastView toast, TimeSpan delay)
    {
        await Task.Delay(delay);
        // The toast may already be gone, closed by ClosePopup or by the user, so it is removed
        // only while it is still on the stack.
        if (MopupService.Instance.PopupStack.Contains(toast))
        {
            // Removes this toast even when other popups lie above it. This path raises no
            // OnPopupPopped and does not bring the sheet back.
            await MopupService.Instance.RemovePageAsync(toast);
        }
    }

    /// <summary>
    /// The popup body for the message's key; the message's parameter is its view model where the
    /// popup needs one. Unknown keys throw NotSupportedException.
    /// </summary>
    private ContentView CreateContent(PopupMessage message) => message.PageKey switch
    {
        "InfoPopup" => new InfoPopupView(_serviceProvider, (InfoPopupViewModel)message.Parameter),
        "BulletListPopup" => new BulletListPopupView((BulletListPopupViewModel)message.Parameter),
        "OptionPicker" => new OptionPickerView(_serviceProvider, (PopupOptionPickerViewModel)message.Parameter),
        "FeedbackRatingPopup" => new FeedbackRatingView(_serviceProvider),
        "FeedbackFinalPopup" => new FeedbackFinalView(_serviceProvider),
        "YellowGreenInfoPopup" => new YellowGreenInfoPopup(_serviceProvider),
        "DalmeNixCompartmentTimeout" => new DalmeNixCompartmentTimeoutView(_serviceProvider, message.Action),
        "DamageCaseOverviewPartnerContactInfoPupup" => new DamageCaseOverviewPartnerContactExplanationView(_serviceProvider,
            message.Parameter as DamageCaseOverviewPartnerContactExplanationViewModel ?? new DamageCaseOverviewPartnerContactExplanationViewModel(_serviceProvider)),
        "DamageCaseHelpConsignmentPopup" => new DamageCaseHelpIdentifyView(_serviceProvider,
            message.Parameter as DamageCaseHelpIdentifyViewModel ?? new DamageCaseHelpIdentifyViewModel(_serviceProvider)),
        "DamageCaseDateExplanationPopup" => new DamageCaseDateExplanationView(
            message.Parameter as DamageCaseDateExplanationViewModel ?? new DamageCaseDateExplanationViewModel(_serviceProvider)),
        "DamageCaseDocumentFileFormatPopup" => new DamageCaseDocumentFileFormatView(_serviceProvider,
            message.Parameter as DamageCaseDocumentFileFormatViewModel ?? new DamageCaseDocumentFileFormatViewModel(_serviceProvider)),
        "DamageCaseDocumentLetterImageExamplePopup" or "DamageCaseDocumentParcelImageExamplePopup" => new DamageCaseImageExampleView(_serviceProvider,
            message.Parameter as DamageCaseImageExampleViewModel ?? new DamageCaseImageExampleViewModel(_serviceProvider)),
        "DamageCaseGoodsExplanationMissingPopup" or "DamageCaseGoodsExplanationUndamagedPopup" => new DamageCaseGoodsExplanationView(
            (BaseDamageCaseGoodsExplanationViewModel)message.Parameter),
        _ => throw new NotSupportedException($"No popup for {message.PageKey}."),
    };
}
