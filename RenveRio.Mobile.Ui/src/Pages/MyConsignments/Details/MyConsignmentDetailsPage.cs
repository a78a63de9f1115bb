/*
 * Builds the consignment details screen from a scrollable column of sections, a loading spinner
 * and an error panel, all stacked in one grid with one of them shown at a time. The constructor
 * creates the view model from the incoming message, builds the layout, starts the load command and
 * then wires the reactive bindings. The view model must exist before the layout is built, because
 * several bindings name it as their explicit source. Each section is a Grid used as a
 * BindableLayout fed by a view model collection, so a section shows nothing while its collection
 * is empty. The lifecycle overrides forward appearing and disappearing to view model commands and
 * broadcast a consignment sync message when the view model reports changes.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.MyConsignments;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details
{
    public class MyConsignmentDetailsPage : BasePage<MyConsignmentDetailsPageViewModel>
    {
        /// <summary>
        /// Column of all content sections. It starts hidden and is shown only by the state
        /// subscription in SetupBindings, once the page has loaded without an error.
        /// </summary>
        private VerticalStackLayout PageContent { get; set; }
        private MyConsignmentsOnboardingView OnBoardingView { get; set; }
        private WaitSpinner LoadingIndicator { get; set; }
        
        /// <summary>
        /// Full-screen error panel with a back button. It is visible only while the view model
        /// reports a load error.
        /// </summary>
        private Grid ErrorContent { get; set; }

        /// <summary>
        /// Fixed to true; the page assigns AnalyticsPageName itself after the load command emits.
        /// </summary>
        public bool SetsOwnAnalyticsPageName { get; } = true;
        
        public MyConsignmentDetailsPage(IServiceProvider serviceProvider, 
            MyConsignmentDetailsMessage consignmentDetailsMessage) : base(serviceProvider)
        {
            // Rejects a missing message before anything reads it.
            if (consignmentDetailsMessage == null)
            {
                throw new ArgumentNullException(nameof(MyConsignmentDetailsMessage));
            }
            
            Title = TranslationService!.Translate("MyConsignmentDetailsTitle");
            
            // Must be assigned before SetupLayout, because CreateDetailsContent binds with source:
            // ViewModel and would otherwise capture null. AdditionalAnalyticsData is copied from
            // the page at this point.
            ViewModel = new MyConsignmentDetailsPageViewModel(serviceProvider, consignmentDetailsMessage)
            {
                AdditionalAnalyticsData = AdditionalAnalyticsData
            };

            SetupOnBoardingGrid();
            SetupLayout();
            
            // ReactiveUI commands run when their Execute observable is subscribed, so this starts
            // the load. The page name is set and the view is tracked only when the load emits a
            // result.
            ViewModel.LoadCommand.Execute().Subscribe(_ =>
            {
                AnalyticsPageName = "mys-shipment-details";
                TrackView();
            });
            
            // Subscribed after the load has started. WhenAnyValue emits the current values on
            // subscription, so a load that has already finished still selects the right panel.
            SetupBindings();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Subscribing only triggers the command; its result is ignored.
            ViewModel?.OnDisappearingCommand.Execute().Subscribe();

            // When the view model reports changes, a consignment Update sync message goes out on
            // the messenger so that other listeners can refresh.
            if (ViewModel?.IsChanged == true)
            {
                ServiceProvider?.GetRequiredService<IMessenger>()
                    .Send(new SyncMessage(nameof(SyncMessageDataType.Consignment), SyncMessageOperation.Update));
            }
        }

        private void SetupOnBoardingGrid()
        {
            // The onboarding view gets its own NotLoggedInOnboardingViewModel rather than the
            // page's view model, with 16 units of vertical margin.
            OnBoardingView = new MyConsignmentsOnboardingView(ServiceProvider, new NotLoggedInOnboardingViewModel(ServiceProvider))
            {
                Margin = new(0, 16)
            };
        }

        private void SetupLayout()
        {
            // These bindings name no source, so they resolve against the page's BindingContext.
            // The Grid has no row definitions, so every generated item view shares one cell.
            var headerHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsPageViewModel.HeadersViewModel));
            BindableLayout.SetItemTemplate(headerHolder, new DataTemplate(() => new MyConsignmentDetailsHeaderView(ServiceProvider)));

            var smartServiceHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsPageViewModel.CustomsSmartViewModel));
            BindableLayout.SetItemTemplate(smartServiceHolder, new DataTemplate(() => new MyConsignmentDetailsCustomsSmartView(ServiceProvider)));

            var liveTrackingHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsPageViewModel.LiveTrackingViewModel));
            // The lambda runs whenever the template creates a view. It passes the first
            // LiveTrackingViewModel item present at that moment, or null if the collection is
            // empty.
            BindableLayout.SetItemTemplate(liveTrackingHolder, new DataTemplate(() => new MyConsignmentDetailsLiveTrackingView(ServiceProvider, ViewModel?.LiveTrackingViewModel.FirstOrDefault())));
            
            // Child order is the on-screen order: header, customs smart service, live tracking,
            // details (shown when ShowConsignmentDetails is true) and onboarding.
            PageContent = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                IsVisible = false,
                Spacing = 0,
                Children =
                {
                    headerHolder,
                    smartServiceHolder,
                    liveTrackingHolder,
                    CreateDetailsContent().Bind(IsVisibleProperty, nameof(MyConsignmentDetailsPageViewModel.ShowConsignmentDetails)),
                    OnBoardingView
                }
            };

            // The Auto/Star/Auto rows put the message stack at the top, while the Star row takes
            // the leftover height and pushes the back button in row 2 to the bottom.
            ErrorContent = new Grid
            {
                IsVisible = false,
                RowDefinitions = Rows.Define(
                    Auto, 
                    Star,
                    Auto),
                ColumnDefinitions = Columns.Define(
                    Star),
                Children =
                {
                    new VerticalStackLayout
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness(20, 20),
                        Spacing = 16,
                        Children =
                        {
                            new Border
                            {
                                // A 150×150 border with a corner radius of 75 (half of 150)
                                // renders as a circle.
                                HeightRequest = 150,
                                WidthRequest = 150,
                                StrokeShape = new RoundRectangle
                                {
                                    CornerRadius = 75
                                },
                                BackgroundColor = AppColors.SignalError,
                                Content = new PostIcon
                                {
                                    Glyph = "G",
                                    GlyphColor = Colors.White,
                                    GlyphSize = 150,
                                    HorizontalOptions = LayoutOptions.Center,
                                    VerticalOptions = LayoutOptions.Center
                                }
                            },
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                Text = TranslationService!.Translate("MyConsignmentsErrorLoadingConsignment"),
                                Margin = new Thickness(0,20,0,0)
                            },
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Text = TranslationService!.Translate("MyConsignmentsErrorLoadingConsignmentDescription")
                            },
                            new InfoView
                            {
                                Margin = new Thickness(0,16,0,0),
                                IsVisible = false,
                                InfoColor = AppColors.SignalError,
                                InfoColorDark = AppColors.SignalError,
                                SubTitle = TranslationService!.Translate("MyConsignmentsErrorLoadingConsignmentWithAuthError")
                            }.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsPageViewModel.IsLoadedWithAuthError))
                        }
                    }.Row(0).Column(0),
                    new PrimaryButton(ServiceProvider)
                    {
                        Margin = new Thickness(20),
                        Text = TranslationService!.Translate("Back"),
                        HorizontalOptions = LayoutOptions.Fill
                    }.Row(2).Column(0).Bind(Button.CommandProperty, nameof(MyConsignmentDetailsPageViewModel.BackCommand))
                }
            };

            // The spinner sits centered at the top rather than in the middle of the screen.
            LoadingIndicator = new WaitSpinner(imageSize: 150f, containerSize: 40f)
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            };
            
            // All three children occupy the same cell and overlap. SetupBindings switches their
            // visibility so that only one is shown.
            Content = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                Children = { new ScrollView
                {
                    Content = PageContent
                }.Assign(out var scrollView), LoadingIndicator, ErrorContent }
            };
        }

        /// <summary>
        /// Builds the detail sections in a fixed vertical order. Every holder binds with source:
        /// ViewModel, so this must run after ViewModel is set. The subheader, rating and push
        /// banner holders can also be hidden by their own flags.
        /// </summary>
        private VerticalStackLayout CreateDetailsContent()
        {
            var informationHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty,
                nameof(MyConsignmentDetailsPageViewModel.InformationViewModel), source: ViewModel);
            BindableLayout.SetItemTemplate(informationHolder, new DataTemplate(() => new MyConsignmentsDetailsInformationView(ServiceProvider)));

            var subheaderHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty, 
                nameof(MyConsignmentDetailsPageViewModel.SubheadersViewModel), source: ViewModel)
                .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsPageViewModel.IsSubHeaderVisible), source: ViewModel);
            BindableLayout.SetItemTemplate(subheaderHolder, new DataTemplate(() => new MyConsignmentDetailsSubHeaderView(ServiceProvider)));
            
            var statsHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty,
                nameof(MyConsignmentDetailsPageViewModel.RatingViewModel), source: ViewModel)
                .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsPageViewModel.IsRatingVisible), source: ViewModel);
            BindableLayout.SetItemTemplate(statsHolder, new DataTemplate(() => new MyConsignmentDetailsRatingView(ServiceProvider)));
            
            var trackingHolder = new Grid()
                .Bind(BindableLayout.ItemsSourceProperty,
                nameof(MyConsignmentDetailsPageViewModel.TrackingViewModel), source: ViewModel);
            BindableLayout.SetItemTemplate(trackingHolder, new DataTemplate(() => new MyConsignmentDetailsTrackingView(ServiceProvider)));
            
            // The push banner is shown only while IsUserLoggedIn is true.
            var pushBannerHolder = new Grid()
                .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsPageViewModel.IsUserLoggedIn), source: ViewModel)
                .Bind(BindableLayout.ItemsSourceProperty,
                    nameof(MyConsignmentDetailsPageViewModel.PushBannerViewModel), source: ViewModel);
            BindableLayout.SetItemTemplate(pushBannerHolder, new DataTemplate(() => new MyConsignmentDetailsPushBannerView(ServiceProvider)));
            
            return new VerticalStackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0,
                Children =
                {
                    informationHolder,
                    subheaderHolder,
                    statsHolder,
                    trackingHolder,
                    pushBannerHolder
                }
            };
        }
        
        protected void SetupBindings()
        {
            // The onboarding view's visibility follows IsUserLoggedIn through
            // NegatingTypeConverter. The binding is disposed along with SubscriptionDisposables.
            this.OneWayBind(ViewModel, 
                    vm => vm.IsUserLoggedIn, 
                    v => v.OnBoardingView.IsVisible, 
                    vmToViewConverterOverride: new NegatingTypeConverter())
                .DisposeWith(SubscriptionDisposables);
            
            // Re-evaluates whenever either flag changes. Results are marshalled to the main thread
            // because the handler sets view properties.
            this.WhenAnyValue(x => x.ViewModel.IsPageLoaded, x => x.ViewModel.IsLoadedError)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    // An error takes precedence: if IsPageLoaded and IsLoadedError are both true,
                    // the error panel is shown.
                    if (ViewModel?.IsLoadedError == true)
                    {
                        ErrorContent.IsVisible = true;
                        PageContent.IsVisible = false;
                        LoadingIndicator.IsVisible = false;
                        LoadingIndicator.IsRunning = false;
                        return;
                    }

                    if (ViewModel?.IsPageLoaded == true)
                    {
                        ErrorContent.IsVisible = false;
                        PageContent.IsVisible = true;
                        LoadingIndicator.IsVisible = false;
                        LoadingIndicator.IsRunning = false;
                        return;
                    }
                    
                    // Neither flag is true, or ViewModel is null, so the spinner is shown and
                    // running.
                    ErrorContent.IsVisible = false;
                    PageContent.IsVisible = false;
                    LoadingIndicator.IsVisible = true;
                    LoadingIndicator.IsRunning = true;
                }).DisposeWith(SubscriptionDisposables);
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Fire-and-forget; IsPageAppeared is set after the appearing command has been started.
            ViewModel.OnAppearingCommand.Execute().Subscribe();
            ViewModel.IsPageAppeared = true;

            // A refresh runs only when the view model has flagged that one is requested.
            if (ViewModel.IsRefreshRequested)
            {
                ViewModel.RefreshCommand.Execute().Subscribe();
            }
        }
    }
}
