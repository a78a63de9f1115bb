/*
 * Builds the screen shown for an app update: a large title, a vertical list of migration entries
 * (each a round icon beside a title and subtitle), and a footer with an optional note and up to
 * two buttons. The page creates its own view model from the service provider and the supplied
 * message, then starts that view model's load command once. Every shown value comes from bindings
 * to the view model, so the layout fills in as loading sets its properties. The base page takes
 * the list area and the footer from the two overrides.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;
/// <summary>
/// The base page is typed to AppUpdateInfoViewModel, so every nameof binding below resolves against
/// that view model's properties.
/// </summary>
public class AppUpdateInfoPage : BaseIndicatorPage<AppUpdateInfoViewModel>, ILogoPage
{
    /// <summary>
    /// The message is not read here; it is passed unchanged into the view model.
    /// </summary>
    public AppUpdateInfoPage(
        IServiceProvider serviceProvider,
        AppUpdateInfoMessage message
    ) : base(serviceProvider)
    {
        // The view model is assigned before the load starts, so the load command exists and the
        // bindings have a source.
        ViewModel = new(serviceProvider, message);
        // A ReactiveUI command's Execute returns an observable that does nothing until subscribed,
        // so this Subscribe is what actually runs the load.
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    /// <summary>
    /// The title label is stored in the inherited FirstFocusableView field through Assign. Below
    /// it, BindableLayout builds one grid per item in MigrationInfos: an Auto column for the
    /// circled icon and a Star column for the text. The literal Glyph is replaced once the Icon
    /// binding resolves.
    /// </summary>
    protected override View GetIndicatorContent()
        => new VerticalStackLayout {
            new Label {
                    // Adds 40 units above the title and 20 below it, keeping the heading apart
                    // from the list that follows.
                    Margin = new Thickness(0, 40, 0, 20),
                    Style = LabelAppStyleSheet.TitleLargeLabelStyle
                }
                .Bind(Label.TextProperty, nameof(AppUpdateInfoViewModel.Title))
                .Assign(out FirstFocusableView),

            new VerticalStackLayout {
                    Spacing = 20
                }
                .ItemTemplate<VerticalStackLayout>(new DataTemplate(() => new Grid {
                            ColumnDefinitions = Columns.Define(Auto, Star),
                            ColumnSpacing = 16
                        }
                        .Children(
                            new Border {
                                    Padding = 8,
                                    VerticalOptions = LayoutOptions.Center,
                                    StrokeShape = new Ellipse(),
                                    Content = new PostIcon {
                                            GlyphSize = 35,
                                            GlyphColor = AppColors.AccentBlue,
                                            GlyphColorDark = AppColors.SignalInformation,
                                            Glyph = "N",
                                        }
                                        .Bind(PostIcon.GlyphProperty, nameof(MigrationInfo.Icon))
                                }
                                .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.DarkGrey, AppColors.LightGreyDM)
                                .Column(0),

                            new VerticalStackLayout {
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Children(
                                    new Label {
                                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                            VerticalOptions = LayoutOptions.End,
                                            Margin = 0
                                        }.Bind(Label.TextProperty, nameof(MigrationInfo.Title)),

                                    new Label {
                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                            VerticalOptions = LayoutOptions.Start,
                                            Margin = 0
                                        }.Bind(Label.TextProperty, nameof(MigrationInfo.Subtitle))
                                        .AppThemeColorBinding(Label.TextColorProperty, AppColors.Black60, AppColors.Black20)
                                )
                                .Column(1)
                        ))
                    )
                    .Bind(BindableLayout.ItemsSourceProperty, nameof(AppUpdateInfoViewModel.MigrationInfos))
        };

    /// <summary>
    /// Stacks an info note, the secondary button and the primary button, top to bottom. The note
    /// and the secondary button are hidden when their bound text is null or empty, so with both
    /// empty only the primary button shows. Each button shows its own spinner from a separate busy
    /// flag.
    /// </summary>
    protected override View GetFooter()
        => new VerticalStackLayout {
            VerticalOptions = LayoutOptions.End
        }.Children(
            new Label {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(0, 0, 0, 16)
                }
                .Bind(IsVisibleProperty, nameof(AppUpdateInfoViewModel.MigrationActionInfoText), converter: new IsStringNotNullOrEmptyConverter())
                .Bind(Label.TextProperty, nameof(AppUpdateInfoViewModel.MigrationActionInfoText)),

            new LoadingIndicatorOnButton {
                    IndicatorAlignment = LayoutOptions.Start,
                    Button = new SecondaryButton()
                }
                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(AppUpdateInfoViewModel.IsSecondaryCommandBusy))
                .Bind(IsVisibleProperty, nameof(AppUpdateInfoViewModel.SecondaryButtonText), converter: new IsStringNotNullOrEmptyConverter())
                .Bind(LoadingIndicatorOnButton.TextProperty, nameof(AppUpdateInfoViewModel.SecondaryButtonText))
                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(AppUpdateInfoViewModel.SecondaryButtonCommand)),

            new LoadingIndicatorOnButton {
                    IndicatorAlignment = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.End,
                    Button = new PrimaryButton(ServiceProvider),
                }
                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(AppUpdateInfoViewModel.IsPrimaryCommandBusy))
                .Bind(LoadingIndicatorOnButton.TextProperty, nameof(AppUpdateInfoViewModel.PrimaryButtonText))
                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(AppUpdateInfoViewModel.PrimaryButtonCommand))
        );
}
