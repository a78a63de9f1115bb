#if NET8_0_OR_GREATER
using Android.Content;
using Android.Views;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;


namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Handler;

public class CarouselViewHandler : LayoutHandler
{
    #region Fields

    public static int SwipeThreshold { get; set; } = 100;
    public static int SwipeVelocityThreshold { get; set; } = 1200;
    readonly Context _context;

    #endregion

    #region Properties

    public bool PanStarted { get; set; }
    public float? StartX { get; set; }
    public float? StartY { get; set; }
    public GestureDetector GestureDetector { get; set; }

    #endregion

    #region Constructors

    public CarouselViewHandler()
    {
    }

    public CarouselViewHandler(Context context)
    {
        _context = context;
    }

    #endregion

    #region Overriden Methods

    protected override LayoutViewGroup CreatePlatformView()
    {
        return new CustomLayoutViewGroup(_context ?? MauiContext?.Context, this);
    }

    public override void SetVirtualView(IView view)
    {
        base.SetVirtualView(view);

        if (view is not CarouselView carouselView)
            return;

        PanStarted = false;

        carouselView.AccessibilityChangeRequested += OnAccessibilityChangeRequested;
    }

    protected override void DisconnectHandler(LayoutViewGroup platformView)
    {
        if (VirtualView is CarouselView carouselView)
        {
            carouselView.AccessibilityChangeRequested -= OnAccessibilityChangeRequested;
        }

        base.DisconnectHandler(platformView);
    }

    #endregion

    #region Private Methods

    void OnAccessibilityChangeRequested(object sender, bool isEnabled)
    {
        PlatformView.ImportantForAccessibility = isEnabled ? ImportantForAccessibility.Auto : ImportantForAccessibility.NoHideDescendants;
    }

    #endregion
}
#endif
