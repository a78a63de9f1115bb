/*
 * Builds the house-service landing page: an alert strip for the view model's service type, a
 * full-width header image that changes with the theme, a title, and a dashboard card view bound to
 * HouseServiceCards. The constructor sets the analytics name, creates the view model and starts
 * its LoadCommand without handling the result, then lays out the grid. The cards therefore appear
 * once the view model fills HouseServiceCards.
 */
using CommunityToolkit.Maui.Markup;
using Post.Mobile.Resources.Localization.Extensions;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.HouseService;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

public class HouseServiceEntryPage : BaseHouseServicePage<HouseServiceEntryViewModel>
{
    public HouseServiceEntryPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        AnalyticsPageName = $"houseservice-entry";
        ViewModel = new HouseServiceEntryViewModel(serviceProvider);
        // Subscribing is what makes the ReactiveCommand run. The empty Subscribe ignores emitted
        // values and supplies no error handler.
        ViewModel.LoadCommand.Execute().Subscribe();

        Title = TranslationService.Translate("HouseServiceEntryPageTitle");
        // The image starts in row 1 and is added before the title and cards, so those later
        // children are drawn on top of it. The grid background switches between the light and dark
        // dashboard colors with the theme.
        Content = new PostScrollView
        {
            VerticalOptions = LayoutOptions.Fill,
            Content = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = 0,
                RowDefinitions = Rows.Define(Auto, Star, Auto, Auto),
                Children =
                {
                    new AlertView(ServiceProvider, ViewModel.ServiceType)
                    {
                        // ViewModel.ServiceType is read once, when the AlertView is constructed,
                        // and is not bound, so later changes to it do not reach the alert.
                        Margin = new Thickness(16)
                    }.Row(0),
                    new Image
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Start,
                            Margin = 0,
                            Aspect = Aspect.AspectFill
                        }.Row(1).RowSpan(4)
                        .AppThemeBinding(
                            Image.SourceProperty,
                            ImageSource.FromFile("houseservice"),
                            ImageSource.FromFile("houseservice_dark")),
                    new Label
                    {
                        Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                        Margin = new Thickness(16,0,16,16),
                        Text = TranslationService.Translate("HouseServiceEntryTitle")
                    }.Row(2),
                    new DashboardCardView
                    {
                        Margin = new Thickness(16,8,16,16),
                        VerticalOptions = LayoutOptions.End
                    }.Row(3).Bind(DashboardCardView.DashboardProperty, nameof(HouseServiceEntryViewModel.HouseServiceCards))
                }
            }.AppThemeColorBinding(
                BackgroundColorProperty,
                StyleConstants.DashboardBackgroundColor,
                StyleConstants.DashboardBackgroundColorDark)
        };
    }
}
