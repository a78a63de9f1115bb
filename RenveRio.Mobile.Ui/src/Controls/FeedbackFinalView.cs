/*
 * Builds the closing content of a feedback flow: a message and two buttons whose wording depends
 * on whether the view model reports a happy case. The constructor resolves the translation
 * service, device info and view model from the service provider and makes the view model the
 * binding context. Only then is the layout built, because the bindings and converters use these
 * fields. In the happy case the translation keys get a platform suffix, so iOS and Android can
 * show different text. The other case uses one shared key. Button commands come from the view
 * model's CloseCommand and ActionCommand.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;

namespace RenveRio.Mobile.Ui.Controls;

internal class FeedbackFinalView : ContentView
{
    /// <summary>
    /// Kept only to pass on to the PrimaryButton constructor.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly FeedbackFinalViewModel _viewModel;
    private readonly IDeviceInfo _deviceInfo;

    public FeedbackFinalView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        _viewModel = serviceProvider.GetRequiredService<FeedbackFinalViewModel>();
        this.BindingContext = _viewModel;


        SetupLayout();
    }

    private void SetupLayout()
    {
        // Any platform other than iOS gets the Android suffix. For example, on iOS the happy
        // description key becomes FeedbackFinalPopupDescriptionHappyIOS.
        var platformName = _deviceInfo.Platform == DevicePlatform.iOS
            ? "IOS"
            : "Android";

        Content = new Grid
        {
            RowSpacing = 8,
            HorizontalOptions = LayoutOptions.Center,
            ColumnDefinitions = Columns.Define(Star),
            RowDefinitions = Rows.Define(Auto, Auto),
            Children =
            {
                new Label
                    {
                        // Text is not set here. It comes from the IsHappyCase binding below and is
                        // translated again each time that binding updates.
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                        HorizontalOptions = LayoutOptions.Center
                    }
                    .Bind(
                        Label.TextProperty,
                        nameof(FeedbackFinalViewModel.IsHappyCase),
                        convert: (bool isHappyCase) => isHappyCase
                            ? _translationService.Translate($"FeedbackFinalPopupDescriptionHappy{platformName}")
                            : _translationService.Translate("FeedbackFinalPopupDescriptionBad"),
                        source: _viewModel)
                    .Row(0),

                new VerticalStackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Spacing = 8,
                    Children =
                    {
                        new SecondaryButton
                            {
                                // This text is translated once at build time and does not follow
                                // IsHappyCase, unlike the primary button's text.
                                Text = _translationService.Translate("FeedbackFinalPopupTextButton"),
                                HorizontalOptions = LayoutOptions.Fill
                            }
                            .Bind(
                                Button.CommandProperty,
                                nameof(FeedbackFinalViewModel.CloseCommand),
                                source: _viewModel)
                            .Row(1),
                        new PrimaryButton(_serviceProvider)
                            {
                                HorizontalOptions = LayoutOptions.Fill
                            }
                            .Bind(
                                Button.CommandProperty,
                                nameof(FeedbackFinalViewModel.ActionCommand),
                                source: _viewModel)
                            .Bind(
                                Button.TextProperty,
                                nameof(FeedbackFinalViewModel.IsHappyCase),
                                convert: (bool isHappyCase) => isHappyCase
                                    ? _translationService.Translate($"FeedbackFinalPopupButtonHappy{platformName}")
                                    : _translationService.Translate("FeedbackFinalPopupButtonBad"),
                                source: _viewModel)
                    }
                }.Row(1),
            }
        };
    }
}
