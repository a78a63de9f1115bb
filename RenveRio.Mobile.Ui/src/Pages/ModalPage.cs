using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using RenveRio.Mobile.Ui.Resources.Styles;
using Page = Microsoft.Maui.Controls.Page;
using NavigationPage = Microsoft.Maui.Controls.NavigationPage;

namespace RenveRio.Mobile.Ui.Pages;

public class ModalPage : NavigationPage
{
    private readonly bool _canCloseModal;

    /// <summary>
    /// A null presentation style is passed on as the enum's default value, not left unset.
    /// canCloseModal decides whether the hardware back button may close this modal.
    /// </summary>
    public ModalPage(Page root, bool canCloseModal, UIModalPresentationStyle? modalPresentationStyle = null) : base(root)
    {
        _canCloseModal = canCloseModal;
        ((IPlatformElementConfiguration<iOS, Page>)On<iOS>()).SetModalPresentationStyle(modalPresentationStyle.GetValueOrDefault());

        BarBackgroundColor = StyleConstants.AppNavigationBarBackgroundColor;
        BarTextColor = StyleConstants.AppNavigationBarTitleColor;
    }

    /// <summary>
    /// With closing disabled this returns true without calling the base method, so the back press
    /// never pops the page.
    /// </summary>
    protected override bool OnBackButtonPressed()
        => !_canCloseModal || base.OnBackButtonPressed();
}
