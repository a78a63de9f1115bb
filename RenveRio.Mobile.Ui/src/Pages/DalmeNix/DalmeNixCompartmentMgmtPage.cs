/*
 * Builds, in code, the screen shown while a compartment is opened for a deposit or a withdrawal,
 * and wires each part of it to a view model through property bindings. The constructor creates the
 * view model, starts its load command and then builds the layout. From then on the view model's
 * flags decide which of three stacked panels is visible. The view model's timers are disposed when
 * the page disappears.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using System.Reactive;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

/// <summary>
/// Takes its services and view model from the service provider, which is also passed to the base
/// page. The members share only the two resolved services and the view model.
/// </summary>
public class DalmeNixCompartmentMgmtPage : BaseDalmeNixPage<DalmeNixCompartmentMgmtViewModel>, IOnRemovePage
{
    /// <summary>
    /// Read only in SetupLayout, where it chooses the spinner margin for each platform.
    /// </summary>
    private readonly IDeviceInfo _deviceInfo;
    private readonly ITracker _tracker;

    /// <summary>
    /// Returns true; the constructor assigns AnalyticsPageName itself.
    /// </summary>
    public bool SetsOwnAnalyticsPageName { get; } = true;

    /// <summary>
    /// GetRequiredService throws if IDeviceInfo or ITracker is not registered, so a missing
    /// registration fails here, at construction.
    /// </summary>
    public DalmeNixCompartmentMgmtPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        // The view model has to exist before the next lines run, because the analytics name, the
        // load and the layout all read it.
        ViewModel = new DalmeNixCompartmentMgmtViewModel(serviceProvider);
        // IsDeposit is read only once, here, so the analytics name stays fixed for this page
        // instance; for example a deposit gives the "deposit" name.
        AnalyticsPageName = ViewModel.IsDeposit ? "mp24-compartment-interaction-deposit" : "mp24-compartment-interaction-withdrawal";
        // Subscribing is what starts the command; it has no handlers, so its result is discarded
        // and the page reacts only through the bound view-model properties.
        ViewModel.LoadCommand.Execute().Subscribe();

        // Runs after the view model is created, because the layout copies ViewModel.Title and
        // binds to its property names.
        SetupLayout();
    }

    protected override void OnDisappearing()
    {
        // The null-conditional call avoids a throw when no view model is set.
        ViewModel?.DisposeTimers();
    }

    private void SetupLayout()
    {

        // Title is copied once rather than bound, so later changes to ViewModel.Title do not reach
        // the page.
        Title = ViewModel?.Title;

        // The small spinner gets a left and top margin of -8 on every platform except Android,
        // where the margin is 0; for example, on iOS the spinner is pulled 8 units up and to the
        // left in its cell.
        var previousActionNotWorkingKorrection = -8;
        if (_deviceInfo.Platform == DevicePlatform.Android)
        {
            previousActionNotWorkingKorrection = 0;
        }
        
        // Wrapping the content in a scroll view lets it scroll when it is taller than the screen.
        var scrollView = new ScrollView();
        // The outer grid defines no rows or columns, so all three panels share its single cell and
        // overlap. The opening panel shows when IsReadyToCheckOpen is true. The open-bigger panel
        // shows when IsReadyToCheckClose and OpenBigger are both true. The main panel shows when
        // Open and IsReadyToCheckClose are true and OpenBigger is false. The AND comes from
        // VariableMultiValueConverter with ConditionType All, and InvertedBoolConverter flips
        // OpenBigger before the values are combined.
        var grid = new Grid
        {
            Margin = new Thickness(16),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Children =
            {
                new VerticalStackLayout
                {
                    // The spinner runs only while IsReadyToCheckOpen is true, the same flag that
                    // makes this panel visible.
                    Children =
                    {
                        new WaitSpinner(150, 40).Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsReadyToCheckOpen)),
                        new Label
                        {
                            Text = TranslationService.Translate("DalmeNixCompartmentMgmtOpening"),
                            HorizontalTextAlignment = TextAlignment.Center,
                            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                            FontSize = 24,
                            Margin = new Thickness(16),
                        },
                    }
                }
                .Row(0).Column(0)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsReadyToCheckOpen)),

                new VerticalStackLayout
                {
                    Children =
                        {
                            new WaitSpinner(150, 40).Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsReadyToCheckClose)),
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixCompartmentMgmtOpenBiggerAlertTitle"),
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                FontSize = 24,
                                Margin = new Thickness(16),
                            },
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixCompartmentMgmtOpenBiggerAlertDescription"),
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Thickness(16,0)
                            },
                        }
                }
                .Row(0).Column(0)
                .Bind(IsVisibleProperty,
                    new List<BindingBase>
                    {
                        new Binding(nameof(ViewModel.IsReadyToCheckClose)),
                        new Binding(nameof(ViewModel.OpenBigger)),
                    },
                    new VariableMultiValueConverter
                    {  
                        ConditionType = MultiBindingCondition.All,
                    }
                ),

                new Grid
                {
                    Margin = new Thickness(0),
                    ColumnDefinitions = Columns.Define(Star),
                    RowDefinitions = Rows.Define(Auto, Star, Star),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Children =
                    {
                        new Grid()
                        {
                            // A two-row header: the spinner spans both rows in the Auto-width
                            // first column and runs while Open is true, and the title sits above
                            // the bound ActionMessage in the second column.
                            RowDefinitions = Rows.Define(Auto, Auto),
                            ColumnDefinitions = Columns.Define(Auto, Star),
                            Margin = new Thickness(0),
                            RowSpacing = 0,
                            ColumnSpacing = 0,
                            Children =
                            {
                                new WaitSpinner(60, 15)
                                    .Row(0).RowSpan(2)
                                    .Column(0)
                                    .Margin(previousActionNotWorkingKorrection, previousActionNotWorkingKorrection, 0, 0)
                                    .Bind(
                                        WaitSpinner.IsRunningProperty,
                                        nameof(ViewModel.Open)
                                    ),

                                new Label
                                {
                                    Text = TranslationService.Translate("DalmeNixCompartmentMgmtOpen"),
                                    Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                }
                                    .Row(0)
                                    .Column(1),

                                new Label
                                {
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                }
                                    .Bind(Label.TextProperty, nameof(ViewModel.ActionMessage))
                                    .Row(1)
                                    .Column(1),
                            },
                        }.Row(0).Column(0),


                        new SvgImage(ServiceProvider)
                        {
                            MinimumHeightRequest = 200,
                        }.Row(1).Column(0)
                        .Bind(SvgImage.SvgDataProperty, nameof(ViewModel.SvgData)),

                        new VerticalStackLayout
                        {
                            Children = {
                                new Label
                                {
                                    // The middle grid's rows are Auto, Star, Star, so the image
                                    // and this bottom block split the height left after the header
                                    // equally, and the image keeps at least 200. In this block the
                                    // open-bigger button shows only while IsOpenBiggerPossible is
                                    // true, and the cancel button only while Open is true.
                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                    Margin = new Thickness(0, 0, 0, 8),
                                }
                                    .Bind(Label.TextProperty, nameof(ViewModel.ActionOkMessage)),

                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("DalmeNixCompartmentMgmtOpenBigger"),
                                    Margin = new Thickness(0,0,0,8)
                                }
                                    .Bind(Button.CommandProperty, nameof(ViewModel.OpenBiggerCommand))
                                    .Bind(IsVisibleProperty, nameof(ViewModel.IsOpenBiggerPossible)),

                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("DalmeNixNoCancel")
                                }
                                    .Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand))
                                    .Bind(IsVisibleProperty, nameof(ViewModel.Open)),
                            },
                            VerticalOptions = LayoutOptions.End
                        }.Row(2).Column(0),
                    }
                }
                .Bind(IsVisibleProperty,
                    new List<BindingBase>
                    {
                        new Binding(nameof(ViewModel.Open)),
                        new Binding(nameof(ViewModel.IsReadyToCheckClose)), 
                        new Binding(nameof(ViewModel.OpenBigger), converter: new InvertedBoolConverter()), 
                    },
                    new VariableMultiValueConverter
                    {  
                        ConditionType = MultiBindingCondition.All,
                    })
                
            }
        };

        // The grid becomes the scroll view's content, and the scroll view the page content, only
        // after the whole tree is built.
        scrollView.Content = grid;
        Content = scrollView;
    }
}
