/*
 * Builds, in C# markup, a summary screen for a house service order. A scrollable column shows the
 * address, execution date and location, a stamp price table, information panels and the terms of
 * service. Below it, a sticky bar holds the cancel and order buttons. The constructor creates its
 * own view model and starts its load command; each value the command emits names the analytics
 * page after the current service and records a view. Almost every text, visibility and command
 * binding uses a view model property name as its path, and the IsLoading flag switches between a
 * spinner and the content.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using HouseServiceType = RenveRio.Mobile.Business.Services.HouseService.Dto.Enum.Service;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using Microsoft.Maui.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

/// <summary>
/// The generic base fixes the view model type. TranslationService, ServiceProvider,
/// AnalyticsPageName, TrackView and ViewModel are used here without being declared, so they are
/// inherited from it.
/// </summary>
public class HouseServiceOrderOverviewPage : BaseHouseServicePage<HouseServiceOrderOverviewViewModel>
{
    /// <summary>
    /// All work happens once, in this order: create the view model, start loading, then build the
    /// layout. The layout reads ViewModel directly (for TermsOfServiceView), so ViewModel has to be
    /// assigned before Content is built.
    /// </summary>
    public HouseServiceOrderOverviewPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Uses the same service provider the page receives. If this assignment moved below the
        // Content assignment, the TermsOfServiceView would get null through the ?. operator.
        ViewModel = new HouseServiceOrderOverviewViewModel(serviceProvider);
        // The handler runs for each value the observable returned by Execute emits. Analytics is
        // therefore recorded when the load reports back, not when the page is constructed. The
        // subscription returned by Subscribe is not kept.
        ViewModel.LoadCommand.Execute().Subscribe(_ =>
        {
            // An enum's ToString gives the member name, and ToLowerInvariant lowercases it without
            // culture rules. For example, Service STAMP becomes "stamp", producing
            // "houseservice-stamp-order-summary-page".
            var service = ViewModel.Service.ToString().ToLowerInvariant();
            AnalyticsPageName = $"houseservice-{service}-order-summary-page";
            // Called after AnalyticsPageName is set, so the view is recorded under the
            // service-specific name rather than any earlier value.
            TrackView();
        });
        // Translated once at construction. The title is a plain string, so it does not follow a
        // later language change unless it is assigned again.
        Title = TranslationService.Translate("HouseServiceOrderOverviewPageTitle");
        // The Star row takes all height left over for the scroll area. The Auto row sizes to the
        // sticky button bar, which keeps the buttons at the bottom and outside the scrolling
        // content. RowSpacing 0 leaves no gap between the two.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Star,
                Auto
            ),
            RowSpacing = 0,
            Children =
            {
                new PostScrollView()
                {
                    // This grid has no row definitions, so the spinner and the content stack share
                    // one cell and overlap. Only one shows at a time because the spinner binds
                    // IsVisible to IsLoading and the stack binds it to the inverse through
                    // InvertedBoolConverter.
                    Content = new Grid
                    {
                        Children =
                        {
                            new WaitSpinner(150, 40)
                            {
                                // The spinner is always running; whether it appears is controlled
                                // only by its IsVisible binding. Start places it at the top of the
                                // shared cell instead of centring it in the scroll area.
                                IsRunning = true,
                                VerticalOptions = LayoutOptions.Start
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), BindingMode.Default),
                            new VerticalStackLayout()
                            {
                                Margin = 16,
                                Children =
                                {
                                    new Label()
                                    {
                                        // The address, execution date and location sections share
                                        // one pattern: a title label, a body label with a 16
                                        // bottom margin, and a separator with a 16 bottom margin.
                                        // Only the address title is a fixed translation. The date
                                        // and location titles are bound, so the view model decides
                                        // their wording.
                                        Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                        Text = TranslationService.Translate("HouseServiceAddress")
                                    },
                                    
                                    new Label()
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Margin = new Thickness(0, 0, 0, 16)
                                    }.Bind(Label.TextProperty, nameof(ViewModel.Address), BindingMode.Default),
                                    new Separator()
                                    {
                                        Margin = new Thickness(0, 0, 0, 16)
                                    },
                                    new Label()
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle
                                    }.Bind(Label.TextProperty, nameof(ViewModel.ExecutionDateTitle), BindingMode.Default),
                                    new Label()
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Margin = new Thickness(0, 0, 0, 16)
                                    }.Bind(Label.TextProperty, nameof(ViewModel.NextExecutionDate), BindingMode.Default),
                                    new Separator()
                                    {
                                        Margin = new Thickness(0, 0, 0, 16)
                                    },
                                    new Label()
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                    }.Bind(Label.TextProperty, nameof(ViewModel.LocationTitle), BindingMode.Default),
                                    new Label()
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Margin = new Thickness(0, 0, 0, 16),
                                    }.Bind(Label.TextProperty, nameof(ViewModel.Location), BindingMode.Default),
                                    new Separator()
                                    {
                                        Margin = new Thickness(0, 0, 0, 16)
                                    },
                                    new VerticalStackLayout()
                                    {
                                        Children =
                                        {
                                            new Grid()
                                            {
                                                // Price table. Rows 0 and 1 hold the A and B stamp
                                                // lines with the price right-aligned in the Auto
                                                // column. Row 2 is a separator spanning both
                                                // columns. Row 3 is the total. The Star column lets
                                                // the description take the remaining width. The
                                                // whole block's visibility comes from
                                                // EnumToBoolConverter comparing Service with STAMP,
                                                // so it depends on that comparison rather than on
                                                // whether prices are present.
                                                RowDefinitions = Rows.Define(
                                                    Auto,
                                                    Auto,
                                                    Auto,
                                                    Auto
                                                ),
                                                ColumnDefinitions = Columns.Define(
                                                    Star,
                                                    Auto
                                                ),
                                                RowSpacing = 8,
                                                ColumnSpacing = 0,
                                                Children =
                                                {
                                                    new Label
                                                    {
                                                        // Each description and price is a separate bound
                                                        // label, so each can change on its own. The row 2
                                                        // separator uses AppThemeBinding to be black in the
                                                        // light theme and white in the dark one; the other
                                                        // separators set no colour here. After the table,
                                                        // the first InfoView always shows and takes its
                                                        // title and subtitle from InfoTitle and InfoText.
                                                        // The second InfoView has fixed warning text and
                                                        // shows only while HasExistingOrder is true. The
                                                        // terms view receives the view model's
                                                        // TermsOfServiceViewModel.
                                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.AStampsText), BindingMode.Default).Row(0).Column(0),
                                                    new Label
                                                    {
                                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.AStampsPrice), BindingMode.Default)
                                                        .Row(0).Column(1).End(),
                                                    new Label
                                                    {
                                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.BStampsText), BindingMode.Default)
                                                        .Row(1).Column(0),
                                                    new Label
                                                    {
                                                        Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.BStampsPrice), BindingMode.Default)
                                                        .Row(1).Column(1).End(),
                                                    new Separator()
                                                        .AppThemeBinding(VisualElement.BackgroundColorProperty,
                                                            AppColors.Black, AppColors.White)
                                                        .Row(2).Column(0).ColumnSpan(2),
                                                    new Label
                                                    {
                                                        Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                                        Text = TranslationService.Translate("HouseServicePrice")
                                                    }
                                                        .Row(3).Column(0),
                                                    new Label
                                                    {
                                                        Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.StampTotalPrice), BindingMode.Default)
                                                        .Row(3).Column(1).End(),
                                                }
                                            },
                                        }
                                    }.Bind(IsVisibleProperty, nameof(ViewModel.Service), BindingMode.Default, new EnumToBoolConverter(), HouseServiceType.STAMP),
                                    new InfoView
                                        {
                                            InfoColor = AppColors.SignalInformation,
                                            InfoColorDark = AppColors.SignalInformationDM
                                        }
                                        .Bind(InfoView.TitleProperty, nameof(ViewModel.InfoTitle), BindingMode.Default)
                                        .Bind(InfoView.SubTitleProperty, nameof(ViewModel.InfoText), BindingMode.Default),
                                    new InfoView
                                        {
                                            InfoColor = AppColors.SignalWarning,
                                            InfoColorDark = AppColors.SignalWarning,
                                            Title = TranslationService.Translate("HouseServiceExistingOrderTitle"),
                                            SubTitle = TranslationService.Translate("HouseServiceExistingOrderSubtitle")
                                        }
                                        .Bind(IsVisibleProperty, nameof(ViewModel.HasExistingOrder),
                                            BindingMode.Default),
                                    new TermsOfServiceView(ServiceProvider)
                                    {
                                        ViewModel = ViewModel?.TermsOfServiceViewModel
                                    }
                                }
                            }.Row(0).Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), BindingMode.Default, new InvertedBoolConverter())
                        }
                    }
                }.Row(0),
                
                new StickyButtonView()
                {
                    Content = new VerticalStackLayout()
                    {
                        Spacing = 8,
                        Children =
                        {
                            new SecondaryButton()
                            {
                                // Cancel binds straight to CancelCommand. The order control wraps
                                // a PrimaryButton, and IsInputValid is bound on both the wrapper
                                // and the inner button, so both are enabled or disabled together.
                                // OrderCommand is bound to the wrapper's OnTapCommand rather than
                                // to the inner button's Command. IsOrderingBusy drives the
                                // wrapper's loading indicator. The whole bar is hidden while
                                // IsLoading is true, so neither button can be tapped until loading
                                // ends.
                                Text = TranslationService.Translate("HouseServiceCancel")
                            }.Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand), BindingMode.Default),
                            new LoadingIndicatorOnButton()
                            {

                                VerticalOptions = LayoutOptions.End,
                                IndicatorAlignment = LayoutOptions.Start,
                                Text = TranslationService.Translate("HouseServiceOrder"),
                                Button = new PrimaryButton(ServiceProvider)
                                {
                                }.Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsInputValid),
                                    BindingMode.Default)
                            }.Bind(IsEnabledProperty, nameof(ViewModel.IsInputValid), BindingMode.Default)
                                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.OrderCommand),
                                BindingMode.Default).Bind(LoadingIndicatorOnButton.IsLoadingProperty,
                                nameof(ViewModel.IsOrderingBusy), BindingMode.Default),
                        }
                    }
                }.Row(1).Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), BindingMode.Default, new InvertedBoolConverter()),
            }
        };
    }
}
