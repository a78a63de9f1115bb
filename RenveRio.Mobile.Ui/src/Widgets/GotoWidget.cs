/*
 * Builds a one-row banner view that appears only when the Goto remote feature flag is on. The
 * constructor resolves IRemoteConfig and checks the flag. When it is on, the constructor creates
 * GotoWidgetViewModel, starts its load command and lays out a grid with an icon, a title label and
 * a button. The label and button get Title, ButtonTitle and NavigateToDetailCommand through
 * name-based bindings, so their text fills in as the view model publishes values. When the flag is
 * off, neither a view model nor content is set here.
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

public class GotoWidget : BaseWidgetView<GotoWidgetViewModel>
{
    private IRemoteConfig _remoteConfig;

    public GotoWidget(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        if(_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Goto))
        {
            ViewModel = new GotoWidgetViewModel(serviceProvider);
            // In ReactiveUI, Execute returns a cold observable, so this bare Subscribe is what
            // actually starts the load, synchronously inside the constructor.
            ViewModel.LoadCommand.Execute().Subscribe();

            // The columns are Auto, Star and Auto, so the icon and button take their natural width
            // and the title fills the space between them. The icon and title are excluded from
            // accessibility tools, so a screen reader meets only the button. The button announces
            // Title as its description and ButtonTitle as its hint.
            Content = new Grid()
            {
                Margin = WidgetTopMargin,
                ColumnDefinitions = Columns.Define(Auto, Star, Auto),
                Children =
                {
                    new PostIcon { Glyph = "Ñ", GlyphSize = 24, Margin = new Thickness(16, 16, 0, 16), HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center }
                        .Column(0)
                        .AutomationExcludedWithChildren()
                    , new Label
                    {
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                        Margin = new Thickness(8, 16),
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center
                    }.Column(1)
                    .Bind(Label.TextProperty, nameof(ViewModel.Title))
                    .AutomationExcludedWithChildren(),
                    new PrimaryButton(serviceProvider)
                    {
                        Margin = new(0, 16, 16, 16),
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        Background = AppColors.White,
                        TextColor = AppColors.Black
                    }.Column(2)
                        .Bind(Button.TextProperty, nameof(ViewModel.ButtonTitle))
                        .Bind(Button.CommandProperty, nameof(ViewModel.NavigateToDetailCommand))
                        .Bind(SemanticProperties.DescriptionProperty, nameof(ViewModel.Title))
                        .Bind(SemanticProperties.HintProperty, nameof(ViewModel.ButtonTitle))
                }
            }.AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.SignalInformation, AppColors.SignalInformationDM);
        }
    }
}
