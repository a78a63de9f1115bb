/*
 * A popup page that slides a given content view up from the bottom of the screen and back down.
 * The constructor reads the message to pick the background, whether a background tap closes the
 * popup, and how the bottom spacing is split. It then builds the layout and applies the theme
 * color, in that order. SetupLayout reads the spacing fields set earlier in the constructor, and
 * SetStyle colors the Content that SetupLayout assigns.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Mopups.Enums;
using Mopups.Pages;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ScrollView = Microsoft.Maui.Controls.ScrollView;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public class BottomUpView : PopupPage
{
    private Grid _mainGrid;
    private Border _mainBorder;
    private readonly int _bottomMargin;
    private readonly int _bottomPadding;

    public BottomUpView(IServiceProvider serviceProvider, ContentView content, BottomUpMessage message)
    {
        _bottomMargin = 32;
        _bottomPadding = 32;

        Animation = new Mopups.Animations.MoveAnimation
        {
            PositionIn = MoveAnimationOptions.Bottom,
            PositionOut = MoveAnimationOptions.Bottom,
            DurationIn = 300,
            DurationOut = 300,
            EasingIn = Easing.SinIn,
            EasingOut = Easing.SinInOut,
            HasBackgroundAnimation = true,
        };
        Background = message.HasTransparentBackground
            ? AppColors.Transparent
            : AppColors.SemiTransparent;
        CloseWhenBackgroundIsClicked = message.CanClickOnBackground;
        BackgroundInputTransparent = false;

        // A given BottomPadding becomes the outer margin, the inner padding drops to 0, and iOS
        // keeps the safe area. For example, BottomPadding 16 gives margin 16 and padding 0.
        // Without it, the margin is 0, the padding is 32, and the safe area is off.
        if (message.BottomPadding is not null)
        {
            _bottomMargin = message.BottomPadding.Value;
            _bottomPadding = 0;
            On<iOS>().SetUseSafeArea(true);
        }
        else
        {
            _bottomMargin = 0;
            _bottomPadding = 32;
            On<iOS>().SetUseSafeArea(false);
        }

        SetupLayout(content);
        SetStyle();
    }

    void SetupLayout(ContentView content)
    {
        _mainBorder = new Border()
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.End,
            Padding = new Thickness(0, 0, 0, _bottomPadding),
            Margin = new Thickness(0, 0, 0, _bottomMargin),
            Content = new VerticalStackLayout
            {
                Children =
                {
                    new ScrollView
                    {
                        // Caps the scroll height at the screen height in device-independent units
                        // minus 96. For example, 2400 px at density 3 gives 800 − 96 = 704.
                        MaximumHeightRequest = (DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density) - 96,
                        VerticalOptions = LayoutOptions.End,
                        Content = content
                    }
                }
            }
        };

        Content = _mainBorder;
    }

    void SetStyle()
    {
        // Because of the null-conditional, this does nothing unless SetupLayout has already set
        // Content. It binds the border's background to the light or dark popup color.
        Content?.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.PopupForegroundColor, StyleConstants.PopupForegroundColorDark);
    }
}
