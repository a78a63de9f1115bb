/*
 * Builds a two-line banner view whose visibility follows the view model's HasHouseServices value,
 * and which is populated only when the HouseServices remote feature flag is on. With the flag on,
 * the constructor creates HouseServiceWidgetViewModel and queues its load command on the
 * dispatcher. It then lays out a two-row, three-column grid: an icon, a title over a subtitle, and
 * a button. Title, Subtitle, ButtonTitle and NavigateToDetailCommand reach the controls through
 * name-based bindings, so the text appears once loading publishes it.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Widgets;
using ReactiveUI;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Widgets;

public class HouseServiceWidget : BaseWidgetView<HouseServiceWidgetViewModel>
{
    private IRemoteConfig _remoteConfig;

    public HouseServiceWidget(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.HouseServices))
        {
            ViewModel = new HouseServiceWidgetViewModel(serviceProvider);

            // Dispatch queues the load on the UI thread instead of running it inline, so it starts
            // after the constructor returns. Subscribe is still needed because Execute yields a
            // cold observable.
            Dispatcher.Dispatch(() =>
            {
                ViewModel.LoadCommand.Execute().Subscribe();
            });

            // Row(0, 2) makes the icon and the button span both rows, so they stay vertically
            // centred against the title and subtitle pair. The title has no bottom margin and the
            // subtitle no top margin, so the two lines sit together inside 16-unit outer padding.
            Content = new Grid()
            {
                Margin = WidgetTopMargin,
                RowDefinitions = Rows.Define(Auto, Auto),
                ColumnDefinitions = Columns.Define(Auto, Star, Auto),
                Children =
                {
                    new PostIcon { Glyph = "ļ", GlyphSize = 24, Margin = new Thickness(16, 16, 0, 16), HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center }
                        .Row(0,2).Column(0)
                        .AutomationExcludedWithChildren()
                    , new Label
                    {
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                        Margin = new Thickness(8, 16, 8, 0),
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center
                    }.Row(0).Column(1)
                    .Bind(Label.TextProperty, nameof(ViewModel.Title))
                    .AutomationExcludedWithChildren(),
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        Margin = new Thickness(8, 0, 8, 16),
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center
                    }.Row(1).Column(1)
                    .Bind(Label.TextProperty, nameof(ViewModel.Subtitle))
                    .AutomationExcludedWithChildren(),
                    new PrimaryButton(serviceProvider)
                    {
                        Margin = new(0, 16, 16, 16),
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        Background = AppColors.White,
                        TextColor = AppColors.Black
                    }.Row(0, 2).Column(2)
                        .Bind(Button.TextProperty, nameof(ViewModel.ButtonTitle))
                        .Bind(Button.CommandProperty, nameof(ViewModel.NavigateToDetailCommand))
                        .Bind(SemanticProperties.DescriptionProperty, nameof(ViewModel.Title))
                        .Bind(SemanticProperties.HintProperty, nameof(ViewModel.ButtonTitle))
                }
            }.AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.SignalInformation, AppColors.SignalInformationDM);
        }

        // This binding is set outside the feature check, so it exists even when the flag is off.
        // nameof is resolved at compile time and yields the path "HasHouseServices" without
        // reading ViewModel, which may be unset at this point.
        this.Bind(IsVisibleProperty, nameof(ViewModel.HasHouseServices));
    }
}
