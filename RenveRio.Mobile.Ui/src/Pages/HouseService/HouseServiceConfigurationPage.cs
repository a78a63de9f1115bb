/*
 * Builds the house service configuration step in code and binds every control to the view model.
 * The constructor creates the view model, starts its load command and tracks the analytics view
 * once the load reports back, then lays out a scrolling form above a sticky next button. While the
 * view model reports IsLoading, a spinner takes the place of both the form and the button.
 * Afterwards the location choice and the stamp counters write back into the view model through
 * two-way bindings, and the next button is enabled only while IsInputValid is true.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

/// <summary>
/// Configuration step of a house service order: shows the service, the next execution date, lets
/// the user pick where the service is done (mailbox or house door) and, for stamp orders, how many
/// A and B stamps are wanted. The next button leads to the order summary.
/// </summary>
public class HouseServiceConfigurationPage : BaseHouseServicePage<HouseServiceConfigurationViewModel>
{
    /// <summary>
    /// The page is built from the service provider alone. It creates its own view model rather than
    /// receiving one, and it hands the same provider to the base page, which the sticky button
    /// below reads back through ServiceProvider.
    /// </summary>
    public HouseServiceConfigurationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Created before the load subscription below, which uses ViewModel both to execute the
        // command and inside its callback.
        ViewModel = new HouseServiceConfigurationViewModel(serviceProvider);
        // The service is only known once the load has run, so the page name is set and the view
        // tracked inside the subscription, as on the summary page.
        ViewModel.LoadCommand.Execute().Subscribe(_ =>
        {
            // Execute on a ReactiveCommand runs only once it is subscribed, so the Subscribe call
            // is what starts the load. The service value is lowered to build the analytics name: a
            // Service value named ExampleService gives
            // houseservice-exampleservice-order-configuration-page.
            var service = ViewModel.Service.ToString().ToLowerInvariant();
            // Set before TrackView so that the tracked view carries the service-specific name
            // instead of the name the page had before the load.
            AnalyticsPageName = $"houseservice-{service}-order-configuration-page";
            // Runs inside the callback, so a load that never produces a value tracks no view, and
            // each value it does produce tracks one.
            TrackView();
        });

        // The view model picks the title from the service of the current order.
        this.Bind(TitleProperty, nameof(ViewModel.PageTitle));

        // Two rows: the star row takes all the height the sticky bar leaves, so the form scrolls
        // while the auto-sized button row stays pinned at the bottom. RowSpacing 0 keeps the bar
        // flush against the scroll view, and the bar is hidden while loading like the form.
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
                    // A grid with no rows or columns puts the spinner and the form in the same
                    // cell, one over the other. Their IsLoading bindings, one direct and one
                    // through InvertedBoolConverter, leave exactly one of them visible at a time.
                    Content = new Grid
                    {
                        Children =
                        {
                            new WaitSpinner(150, 40)
                            {
                                // The spinner is always animating; only its IsLoading visibility
                                // decides whether it shows. VerticalOptions Start keeps it at the
                                // top of the scroll area instead of centred.
                                IsRunning = true,
                                VerticalOptions = LayoutOptions.Start
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsLoading)),
                            new VerticalStackLayout()
                            {
                                Margin = 16,
                                Children =
                                {
                                    new Label()
                                    {
                                        // These labels take their text from view model properties
                                        // rather than translation keys, so the wording is decided
                                        // by the view model, not by this page.
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                    }.Bind(Label.TextProperty, nameof(ViewModel.ServiceDescription)),
                                    new InfoTextButtonView(serviceProvider)
                                    {
                                        Margin = new Thickness(0, 8, 0, 16)
                                    }
                                    .Bind(InfoTextButtonView.TextProperty, nameof(ViewModel.InfoButton))
                                    .Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.InfoPopupCommand)),
                                    new Separator()
                                    {
                                        Margin = new Thickness(0, 0, 0, 16)
                                    },
                                    new Label()
                                    {
                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle
                                    }.Bind(Label.TextProperty, nameof(ViewModel.ExecutionDateTitle)),
                                    new Label()
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Margin = new Thickness(0, 0, 0, 16)
                                    }.Bind(Label.TextProperty, nameof(ViewModel.NextExecutionDate)),
                                    new Separator()
                                    {
                                        Margin = new Thickness(0, 0, 0, 16)
                                    },
                                    new Label()
                                    {
                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                        Margin = new Thickness(0, 0, 0, 8)
                                    }.Bind(Label.TextProperty, nameof(ViewModel.LocationTitle)),
                                    new RadioButtonGroupView
                                    {
                                        // Both boxes share one group; the value of the checked box
                                        // is the location written into the order.
                                        Spacing = 8,
                                        Children =
                                        {
                                            new RadioSelectBox(serviceProvider)
                                            {
                                                // The group name is a plain string that both boxes
                                                // must share exactly. The enum value, not the title
                                                // text, is what the two-way SelectedItem binding
                                                // carries to DomicileServiceLocation.
                                                Group = "Location",
                                                Value = DomicileServiceLocation.MAILBOX
                                            }
                                            .Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.LocationMailBoxTitle))
                                            .Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.LocationMailBoxSubTitle)),
                                            new RadioSelectBox(serviceProvider)
                                            {
                                                Group = "Location",
                                                Value = DomicileServiceLocation.HOUSE_DOOR
                                            }
                                            .Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.LocationHouseDoorTitle))
                                            .Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.LocationHouseDoorSubTitle)),
                                        }
                                    }.Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.DomicileServiceLocation), BindingMode.TwoWay),
                                    new VerticalStackLayout()
                                    {
                                        // Only stamp orders get a total price from the view model,
                                        // so the counters show for those alone.
                                        Margin = new Thickness(0, 16, 0, 0),
                                        Spacing = 16,
                                        Children =
                                        {
                                            new Separator(),
                                            new NumericInput(serviceProvider)
                                            {
                                                Title = TranslationService.Translate("HouseServiceASTAMPTitle")
                                            }.Bind(NumericInput.ValueProperty, nameof(ViewModel.AStamps), BindingMode.TwoWay),
                                            new NumericInput(serviceProvider)
                                            {
                                                Title = TranslationService.Translate("HouseServiceBSTAMPTitle")
                                            }.Bind(NumericInput.ValueProperty, nameof(ViewModel.BStamps), BindingMode.TwoWay),
                                            new Grid()
                                            {
                                                ColumnDefinitions = Columns.Define(
                                                    Star,
                                                    Auto
                                                ),
                                                Children =
                                                {
                                                    new Label
                                                    {
                                                        // Price row: the caption takes the star column and
                                                        // the amount sits end-aligned in the auto column, so
                                                        // a longer amount narrows the caption. A null or
                                                        // empty StampTotalPrice also hides this whole block
                                                        // through the IsStringNotNullOrEmptyConverter below.
                                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                                        Text = TranslationService.Translate("HouseServicePrice")
                                                    }.Column(0),
                                                    new Label
                                                    {
                                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                                    }.Bind(Label.TextProperty, nameof(ViewModel.StampTotalPrice))
                                                        .Column(1).End(),
                                                }
                                            }
                                        }
                                    }.Bind(IsVisibleProperty, nameof(ViewModel.StampTotalPrice), converter: new IsStringNotNullOrEmptyConverter())
                                }
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), converter: new InvertedBoolConverter())
                        }
                    }
                }.Row(0),

                new StickyButtonView()
                {
                    Content = new PrimaryButton(ServiceProvider)
                        .Bind(Button.TextProperty, nameof(ViewModel.NextButtonText))
                        .Bind(Button.CommandProperty, nameof(ViewModel.NavigateToOrderOverviewCommand))
                        .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsInputValid))
                }.Row(1).Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), converter: new InvertedBoolConverter()),
            }
        };
    }
}
