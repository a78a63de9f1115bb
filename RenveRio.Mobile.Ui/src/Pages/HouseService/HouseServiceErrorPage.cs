/*
 * Shows the house-service error screen: an alert strip fixed to the HOUSESERVICE service type, a
 * red circular icon with a title and description, a support hint with a contact button, and a Back
 * button at the bottom. The page sets its BindingContext to a new HouseServiceErrorViewModel, so
 * the OpenSupportCommand and BackCommand bindings resolve against it. The hardware back button is
 * also routed through the view model's NavigationButtonCommand before the default back handling
 * runs.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Post.Mobile.Resources.Localization.Extensions;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.HouseService;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

public class HouseServiceErrorPage : BaseHouseServicePage<HouseServiceErrorViewModel>
{
    public HouseServiceErrorPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        AnalyticsPageName = $"houseservice-error";
        ViewModel = new HouseServiceErrorViewModel(serviceProvider);
        // The nameof bindings below resolve against this context; without it the buttons would
        // have no command.
        BindingContext = ViewModel;

        Title = TranslationService.Translate("HouseServiceErrorPageTitle");

        // CornerRadius 50 is half of the 100 by 100 size, so the rounded rectangle draws as a
        // circle.
        var errorIcon = new Border
        {
            HeightRequest = 100,
            WidthRequest = 100,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = 50
            },
            BackgroundColor = AppColors.SignalError,
            Content = new PostIcon
            {
                Glyph = "G",
                GlyphColor = Colors.White,
                GlyphSize = 100,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            }
        };

        var titleLabel = new Label
        {
            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
            Text = TranslationService.Translate("HouseServiceErrorTitle"),
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };

        var descriptionLabel = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            Text = TranslationService.Translate("HouseServiceErrorDescription"),
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };

        var supportText = new VerticalStackLayout
        {
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Text = TranslationService.Translate("HouseServiceErrorSupportText"),
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 16, 0, 8)
                },
                new SecondaryButton
                {
                    Margin = new Thickness(0, 0, 0, 16),
                    Text = TranslationService.Translate("HouseServiceErrorSupportContact")
                }.Bind(Button.CommandProperty, nameof(HouseServiceErrorViewModel.OpenSupportCommand))
            }
        };
        
        // Rows are Auto, Auto, Star, Auto. The alert and the icon block take their natural height,
        // the support section gets the remaining space, and the Back button sits in the last row,
        // aligned to the end.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Auto, Auto, Star, Auto),
            Margin = new Thickness(16),
            Children =
            {
                new AlertView(serviceProvider, ServiceType.HOUSESERVICE)
                {
                    Margin = new Thickness(0, 0, 0, 16)
                }.Row(0),
                new VerticalStackLayout
                {
                    Spacing = 16,
                    Children =
                    {
                        errorIcon,
                        titleLabel,
                        descriptionLabel
                    }
                }.Row(1),
                supportText.Row(2),
                new VerticalStackLayout()
                {
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            Text = TranslationService.Translate("Back")
                        }.Bind(Button.CommandProperty, nameof(HouseServiceErrorViewModel.BackCommand))
                    }
                }.Row(3)
            }
        };
    }

    /// <summary>
    /// The command is started before the base call, and the base result is returned, so the default
    /// back handling still decides whether the page closes.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // The null-conditional skips the command when no view model is set. DisposeWith adds the
        // subscription to SubscriptionDisposables, so it is disposed along with the page's other
        // subscriptions.
        ViewModel?.NavigationButtonCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        return base.OnBackButtonPressed();
    }
}
