/*
 * Shows a ToastMessage as a Mopups popup card that slides in and out from the bottom. The card's
 * colours come from the message's ToastType, and it holds a wrapping title plus an action button
 * that appears only when the message carries a Command. IPopupService and IDeviceInfo are resolved
 * from the provider in the constructor. The popup service closes the popup when the card is
 * tapped, and the device platform sets the corner radius.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Animations;
using Mopups.Animations.Base;
using Mopups.Enums;
using Mopups.Pages;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using System;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public class ToastView : PopupPage
{
    readonly IPopupService _popupService;
    readonly IDeviceInfo _deviceInfo;
    public ToastView(IServiceProvider serviceProvider, ToastMessage message)
    {
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        // The card enters and leaves from the bottom in 300 ms each way, and the dimmed background
        // animates with it.
        Animation = new MoveAnimation
        {
            DurationIn = 300,
            DurationOut = 300,
            PositionIn = MoveAnimationOptions.Bottom,
            PositionOut = MoveAnimationOptions.Bottom,
            EasingIn = Easing.SinInOut,
            EasingOut = Easing.SinInOut,
            HasBackgroundAnimation = true
        };
        // When the message asks for it, tapping outside the card closes the popup.
        CloseWhenBackgroundIsClicked = message.CloseOnBackgroundTap;

        // White background with black text is the fallback. It is kept when ToastType is null or
        // is none of the three cases below.
        var messageBackgroundColor = AppColors.White;
        var messageTextColor = AppColors.Black;

        // Success, Warn and Error each swap in their signal colour and switch the text to white.
        if (message.ToastType != null)
        {
            switch (message.ToastType)
            {
                case ToastType.Success:
                    messageBackgroundColor = AppColors.SignalSuccess;
                    messageTextColor = AppColors.White;
                    break;
                case ToastType.Warn:
                    messageBackgroundColor = AppColors.SignalWarning;
                    messageTextColor = AppColors.White;
                    break;
                case ToastType.Error:
                    messageBackgroundColor = AppColors.SignalError;
                    messageTextColor = AppColors.White;
                    break;
            }
        }

        HasSystemPadding = true;
        // The card sits at the bottom with message.BottomPadding as its lower margin. Its corner
        // radius is 8 on Android and 16 elsewhere, and the button uses the same radius. The grid
        // gives the title the star column and the button an Auto column, so the title wraps in
        // whatever width the button leaves.
        Content = new Border
        {
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle
            {
                CornerRadius = _deviceInfo.Platform == DevicePlatform.Android ? 8 : 16
            },
            BackgroundColor = messageBackgroundColor,
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(16, 16, 16, message.BottomPadding),
            Content = new Grid
            {
                Margin = new Thickness(0, 16),

                VerticalOptions = LayoutOptions.Center,
                RowDefinitions = GridRowsColumns.Rows.Define(GridLength.Star),
                ColumnDefinitions = GridRowsColumns.Columns.Define(GridLength.Star, GridLength.Auto),

                Children =
                {
                    new Label
                    {
                        // The button beside this title takes the card's colours for its background
                        // and border, so only its text stands out. When Command is null the button
                        // is hidden, and its Auto column then takes no width. Its height is
                        // StyleConstants.ControlHeight minus 2.
                        Text = message.Title,
                        LineBreakMode = LineBreakMode.WordWrap,
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        TextColor = messageTextColor,
                        Margin = new Thickness(16, 0),
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center,
                    }
                    .Row(0)
                    .Column(0),

                    new PrimaryButton(serviceProvider)
                    {
                        Text = message.CommandTitle,
                        Command = message.Command,
                        TextColor = messageTextColor,
                        Background = messageBackgroundColor,
                        BorderColor = messageBackgroundColor,
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        HeightRequest = StyleConstants.ControlHeight - 2,
                        CornerRadius = _deviceInfo.Platform == DevicePlatform.Android ? 8 : 16,
                        IsVisible = message.Command != null
                    }
                    .Row(0)
                    .Column(1)
                }
            }
        }
        .TapGesture(TapGestureRecogniser_Tapped);
    }

    /// <summary>
    /// The handler is async void because the gesture expects a void callback. An exception from
    /// ClosePopup therefore cannot reach any caller.
    /// </summary>
    private async void TapGestureRecogniser_Tapped()
    {
        await _popupService.ClosePopup(null, true);
    }
}
