/*
 * Shows the outcome of a damage case step: an icon in a colored circle, a title, an optional
 * description, an optional info box and up to two action buttons. The constructor resolves the
 * view model, starts its load with the incoming message and makes it the binding context. It then
 * picks the icon's colors and glyph from the message's GlyphType and builds the layout. Texts,
 * visibility and button commands all come from bindings. A hardware back press also runs the view
 * model's navigation command.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseErrorPage : BaseDamageCasePage<DamageCaseErrorViewModel>
{
    public DamageCaseErrorPage(IServiceProvider serviceProvider, DamageCaseErrorPageMessage message)
        : base(serviceProvider)
    {
        // The view model comes from the container, so whether it is new or shared depends on its
        // registration; it must be set before the lines below use ViewModel.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseErrorViewModel>();

        // Load runs with the incoming message, and its subscription goes into
        // SubscriptionDisposables so it is disposed along with the page's other subscriptions held
        // there.
        ViewModel.LoadCommand.Execute(message).Subscribe().DisposeWith(SubscriptionDisposables);

        // Every string-path binding below resolves against this view model, since none of them
        // sets its own source.
        BindingContext = ViewModel;

        this.SetBinding(TitleProperty, nameof(ViewModel.Title));

        // The defaults equal the Error case, so a GlyphType the switch does not handle still
        // renders with error colors and the error glyph.
        var highlightColor = AppColors.SignalError;
        var backgroundColor = AppColors.SignalError;
        var foregroundColor = Colors.White;
        var foregroundColorDark = Colors.White;

        var glyph = "G";

        switch (message.GlyphType)
        {
            case DamageCaseErrorGlyphType.Error:
                highlightColor = AppColors.SignalError;
                backgroundColor = AppColors.SignalError;
                foregroundColor = Colors.White;
                foregroundColorDark = Colors.White;

                glyph = "G";
                break;
            case DamageCaseErrorGlyphType.Warning:
                highlightColor = AppColors.SignalWarning;
                backgroundColor = AppColors.SignalWarning;
                foregroundColor = Colors.Black;
                foregroundColorDark = Colors.Black;

                glyph = "Ī";
                break;
            case DamageCaseErrorGlyphType.Hourglass:
                highlightColor = Colors.White;
                backgroundColor = Colors.White;
                foregroundColor = Colors.Black;
                foregroundColorDark = Colors.Black;

                glyph = "Ģ";
                break;
        }

        // The circle uses highlightColor in the light theme and backgroundColor in the dark theme,
        // which are equal in every case above. The description label is hidden when Description is
        // null or empty.
        var contentStackLayout = new VerticalStackLayout
        {
            Spacing = 16,
            Children =
            {
                new Border
                {
                    // A CornerRadius of 50 on a 100 by 100 border makes a full circle.
                    StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 50 },
                    HeightRequest = 100,
                    WidthRequest = 100,
                    HorizontalOptions = LayoutOptions.Center,
                    Padding = 0,
                    Content = new PostIcon
                    {
                        Glyph = glyph,
                        GlyphColor = foregroundColor,
                        GlyphColorDark = foregroundColorDark,
                        GlyphSize = 200
                    }
                }.AppThemeColorBinding(BackgroundColorProperty,
                    highlightColor, backgroundColor),

                new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = LabelAppStyleSheet.TitleLargeLabelStyle
                }.Bind(Label.TextProperty, nameof(ViewModel.IconTitle)),

                new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                }.Bind(Label.TextProperty, nameof(ViewModel.Description)).Bind(IsVisibleProperty,
                    nameof(ViewModel.Description), converter: new IsStringNotNullOrEmptyConverter())
            }
        };

        // Rows are alert view sized to content, the icon and info block filling the remaining
        // height, and the buttons at the bottom. Each button shows only when its action title is
        // non-empty.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Star, Auto),

            Margin = 16,

            Children =
            {
                new AlertView(ServiceProvider, ServiceType.DAMAGECASE){ Margin = new Thickness(0, 0, 0, 16) }.Row(0),

                new VerticalStackLayout
                {
                    Spacing = 8,
                    Children =
                    {
                        contentStackLayout,

                        new InfoView().Bind(IsVisibleProperty, nameof(ViewModel.ShowInfo))
                            .Bind(InfoView.TitleProperty, nameof(ViewModel.InfoTitle))
                            .Bind(InfoView.SubTitleProperty, nameof(ViewModel.InfoDescription))
                    }
                }.Row(1),

                new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton { HorizontalOptions = LayoutOptions.Fill }
                            .Bind(Button.TextProperty, nameof(ViewModel.SecondaryActionTitle))
                            .Bind(IsVisibleProperty, nameof(ViewModel.SecondaryActionTitle), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Button.CommandProperty, nameof(ViewModel.SecondaryCommand))
                            .Row(1),
                        new PrimaryButton(ServiceProvider) { HorizontalOptions = LayoutOptions.Fill }
                            .Bind(Button.TextProperty, nameof(ViewModel.PrimaryActionTitle))
                            .Bind(IsVisibleProperty, nameof(ViewModel.PrimaryActionTitle), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Button.CommandProperty, nameof(ViewModel.PrimaryCommand))
                            .Row(2)
                    }
                }.Row(2)
            }
        };
    }

    /// <summary>
    /// Runs the view model's navigation command before the default handling, and returns the base
    /// result.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // The null-conditional skips the command when ViewModel is unset.
        ViewModel?.NavigationButtonCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        return base.OnBackButtonPressed();
    }
}
