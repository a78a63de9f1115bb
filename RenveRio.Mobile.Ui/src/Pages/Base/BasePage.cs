/*
 * Base for reactive content pages. The constructor resolves platform, remote config, translation
 * and tracking services, hides the Shell tab bar, enables the iOS safe area and binds a
 * theme-dependent background. On appearing, the page reports a view to the tracker and shows or
 * hides a close toolbar item from the view model's NavigationButtonGlyph. While a screen reader is
 * on, it also moves semantic focus to the first title label when busy state changes. Back presses
 * and removal from the parent are passed on to the view model, and subscriptions in
 * SubscriptionDisposables are cleared on disappearing.
 */
using CommunityToolkit.Maui.Markup;
using ReactiveUI;
using ReactiveUI.Maui;
using System.Reactive.Concurrency;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Controls;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using VisualElement = Microsoft.Maui.Controls.VisualElement;
using System.Reactive.Disposables;
using SkiaSharp;

namespace RenveRio.Mobile.Ui.Pages.Base
{
    public abstract class BasePage<TViewModel> : ReactiveContentPage<TViewModel> where TViewModel : BaseViewModel, IDisposable
    {
        protected readonly IPlatformFeatures PlatformFeatures;
        protected readonly IRemoteConfig RemoteConfig;
        protected readonly ITranslationService TranslationService;
        protected readonly IServiceProvider ServiceProvider;
        protected readonly ITracker Tracker;

        private string _analyticsPageName;
        public string AnalyticsPageName
        {
            get => _analyticsPageName;
            set
            {
                _analyticsPageName = value;
                // If the name is set before a ViewModel exists, only the backing field keeps it
                // and the view model is not updated later.
                if (ViewModel is { } vm)
                {
                    vm.AnalyticsPageName = value;
                }
            }
        }
        public bool SetsOwnAnalyticsPageName { get; }
        private ToolbarItem NavigationItem { get; set; }
        /// <summary>
        /// Sent unchanged as extra data with every tracked view.
        /// </summary>
        public Dictionary<string, object> AdditionalAnalyticsData = new();
        /// <summary>
        /// Cleared rather than disposed on disappearing, so the same container can collect new
        /// subscriptions the next time the page appears.
        /// </summary>
        public CompositeDisposable SubscriptionDisposables { get; } = new();
        /// <summary>
        /// The 1000 ms default is replaced in the constructor by the remote config value. A
        /// negative value turns off semantic focusing in OnAppearing.
        /// </summary>
        private int _waitSpinnerSemanticOutputDelay = 1000;

        public BasePage(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            PlatformFeatures = ServiceProvider.GetRequiredService<IPlatformFeatures>();
            RemoteConfig = ServiceProvider.GetRequiredService<IRemoteConfig>();
            TranslationService = ServiceProvider.GetRequiredService<ITranslationService>();
            Tracker = ServiceProvider.GetRequiredService<ITracker>();

            HideSoftInputOnTapped = true;
            // BaseTabBarPage turns the tab bar back on for its pages.
            Shell.SetTabBarIsVisible(this, false);
            // The item is created once and reused each time the glyph changes. Its command binds
            // to NavigationButtonCommand on the binding context.
            NavigationItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                Priority = 0
            }.Bind(MenuItem.CommandProperty, nameof(BaseViewModel.NavigationButtonCommand));

            this.AppThemeColorBinding(
                    VisualElement.BackgroundColorProperty,
                    AppColors.White,
                    AppColors.Black);

            On<iOS>().SetUseSafeArea(true);

            _waitSpinnerSemanticOutputDelay = RemoteConfig.GetAppConfig().TitleSemanticFocusDelayInMilliSeconds;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            TrackView();

            // WhenAnyValue emits the current glyph right away and then on each change, so the
            // toolbar matches the view model as soon as the page appears.
            this.WhenAnyValue(vm => vm.ViewModel.NavigationButtonGlyph)
                    .Subscribe(UpdateNavigationItem);

            if (PlatformFeatures.IsScreenReaderEnabled()
                && _waitSpinnerSemanticOutputDelay >= 0
                && ViewModel is not null)
            {
                //set semantic focus as workaround for (some) iOS screen reader issues
                this.WhenAnyValue(x => x.ViewModel.IsBusy)
                .Subscribe(async x => await SemanticLoading())
                .DisposeWith(SubscriptionDisposables);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            SubscriptionDisposables.Clear();
        }

        protected override bool OnBackButtonPressed()
        {
            // The view model gets the first chance; if it returns true, the press counts as
            // handled and the base handling is skipped.
            return (ViewModel?.OnBackButtonPressed() ?? false) || base.OnBackButtonPressed();
        }

        protected override void OnParentChanging(ParentChangingEventArgs args)
        {
            if (args.NewParent is null)
            {
                // A null new parent means the page is being removed. Execute on a ReactiveCommand
                // only runs once subscribed, hence the empty Subscribe.
                ViewModel?.NavigatedBackCommand.Execute().Subscribe();
            }
            base.OnParentChanging(args);
        }

        void UpdateNavigationItem(string glyph)
        {
            // Clearing first means a null or empty glyph leaves no item, and repeated glyphs never
            // add the item twice.
            ToolbarItems.Clear();

            if (string.IsNullOrEmpty(glyph))
            {
                return;
            }

            // The icon is always close_icon; the glyph only decides whether the item is shown.
            NavigationItem.IconImageSource = "close_icon";

            ToolbarItems.Add(NavigationItem);
        }

        async Task SemanticLoading()
        {
            if (!IsBusy)
            {
                try
                {
                    // Type checks are exact, so subclasses of WaitSpinner or Label are not
                    // matched. The title search only runs when a spinner is in the tree.
                    bool hasSemanticFocusable = Content.GetVisualTreeDescendants().Any(child => child.GetType() == typeof(WaitSpinner));

                    if (hasSemanticFocusable)
                    {
                        // Styles are compared by reference against the three title styles.
                        IEnumerable<IVisualTreeElement> labels = Content.GetVisualTreeDescendants()
                            .Where(child => child.GetType().Equals(typeof(Label))
                                    && (((Label)child).Style == LabelAppStyleSheet.TitleLargeLabelStyle
                                        || ((Label)child).Style == LabelAppStyleSheet.TitleMediumLabelStyle
                                        || ((Label)child).Style == LabelAppStyleSheet.TitleSmallLabelStyle));

                        if (labels.Any())
                        {
                            IVisualTreeElement visualTreeElement = labels.First();

                            if (visualTreeElement is Label label)
                            {
                                // Waits the configured delay (for example the 1000 ms default)
                                // before moving focus to the first matching title in visual tree
                                // order.
                                await Task.Delay(_waitSpinnerSemanticOutputDelay);
                                label.SetSemanticFocus();
                            }
                        }
                    }
                }
                catch (Exception e) { }//sometimes no element has the exact title type e.g. search after selection
            }
        }

        protected void TrackView()
        {
            // Null or blank page names produce no tracking call.
            if (!string.IsNullOrWhiteSpace(AnalyticsPageName))
            {
                Tracker.TrackView(AnalyticsPageName, AdditionalAnalyticsData);
            }
        }
    }
}
