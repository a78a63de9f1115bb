/*
 * Shows a widget row that links to the log settings, but only when the remote Logging feature is
 * on and the user has enabled logging. If either check fails, the constructor returns early and
 * leaves ViewModel and Content unset, so the widget shows nothing. Otherwise it creates the view
 * model, starts its load command, and lays out an icon, a bound title and a button in three
 * columns.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Widgets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

// ReSharper disable once CheckNamespace
namespace RenveRio.Mobile.Ui.Widgets;

public class LogWidget : BaseWidgetView<LogWidgetViewModel>
{
    /// <summary>
    /// Both services are read only inside the constructor, for the visibility check.
    /// </summary>
    private readonly IRemoteConfig _remoteConfig;
    private readonly ISettingsService _settingsService;

    public LogWidget(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // GetRequiredService throws when a service is not registered, so construction fails
        // instead of continuing without a config.
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();

        // The check runs once, at construction. Enabling logging or the feature later does not
        // fill in an instance that was already built.
        if (!_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Logging) || !_settingsService.IsLogEnabled)
        {
            return;
        }

        ViewModel = new LogWidgetViewModel(serviceProvider);
        // The returned observable is subscribed without waiting, so construction does not block.
        // The title and button text fill in through bindings once the view model sets them.
        ViewModel.LoadCommand.Execute().Subscribe();

        // The icon and the title label are hidden from accessibility, and the button carries the
        // title as its semantic description and its text as the hint. A screen reader therefore
        // announces one element. The columns are Auto, Star, Auto: icon and button size to their
        // content, and the label takes the remaining width. The background uses Black20 in the
        // light theme and Black60 in the dark theme.
        Content = new Grid
        {
            Margin = WidgetTopMargin,
            ColumnDefinitions = Columns.Define(Auto, Star, Auto),
            Children =
            {
                new PostIcon
                {
                    Glyph = "β",
                    GlyphSize = 24,
                    Margin = new(16, 16, 0, 16),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                }
                    .Column(0)
                    .AutomationExcludedWithChildren(),
                new Label
                {
                    Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    Margin = new(8, 16),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                }
                    .Column(1)
                    .AutomationExcludedWithChildren()
                    .Bind(Label.TextProperty, nameof(LogWidgetViewModel.Title)),
                new PrimaryButton(serviceProvider)
                {
                    Margin = new(0, 16, 16, 16),
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    Background = AppColors.White,
                    TextColor = AppColors.Black,
                }
                    .Column(2)
                    .Bind(Button.TextProperty, nameof(LogWidgetViewModel.ButtonTitle))
                    .Bind(Button.CommandProperty, nameof(LogWidgetViewModel.NavigateToLogCommand))
                    .Bind(SemanticProperties.DescriptionProperty, nameof(LogWidgetViewModel.Title))
                    .Bind(SemanticProperties.HintProperty, nameof(LogWidgetViewModel.ButtonTitle)),
            },
        }
            .AppThemeColorBinding(BackgroundColorProperty, AppColors.Black20, AppColors.Black60);
    }
}
