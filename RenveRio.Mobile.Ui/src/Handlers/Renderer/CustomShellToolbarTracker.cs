/*
 * Rebuilds the Android Shell toolbar on every toolbar update with a full-size layout holding a
 * title text, a logo image and a round user-initials button, then hands the toolbar to the base
 * tracker. Marker interfaces on the page decide what is shown: logo pages swap the title for the
 * logo, initials pages drive the button through a ReactiveUI subscription, and easter-egg pages
 * get a logo that reacts to triple taps and to logo-change messages. The view properties are
 * reassigned on each rebuild, so code that toggles them must run after GetCustomToolbar.
 */
#nullable enable
using System;
using AndroidX.AppCompat.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.View;
using Microsoft.Maui.Platform;
using Microsoft.Maui.Controls.Platform.Compatibility;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Ui.Resources.Styles;
using WSBToolbar = AndroidX.AppCompat.Widget.Toolbar;
using PageContract = RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using System.Windows.Input;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Handlers.Renderer
{
    public class CustomShellToolbarTracker : ShellToolbarTracker
    {
        private readonly IMessenger _messengerService;

        private readonly IAppLogoService _appLogoService;
        private readonly IRemoteConfig _remoteConfig;
        private readonly IDispatcher _dispatcher;
        /// <summary>
        /// True while a two-second reset timer is pending, so repeated logo taps do not start more
        /// timers.
        /// </summary>
        private bool IsTimerSet = false;

        /// <summary>
        /// Copied from the initials page while the button is shown; the button's click handler runs
        /// whatever is stored here when tapped.
        /// </summary>
        private ICommand? UserInitialsTappedCommand { get; set; }
        /// <summary>
        /// Watches the current initials page; disposed at the start of every toolbar update.
        /// </summary>
        private IDisposable? UserInitialsUpdatedDisposable { get; set; }
        public ICommand? ShowBottomViewChangelogo { get; set; }
        private TextView? AppTextView { get; set; }
        private ImageView? AppLogoView { get; set; }
        private Android.Widget.Button? UserInitialsButtonView { get; set; }
        public int ClickCount { get; set; }


        /// <summary>
        /// Resolves the messenger, remote configuration, logo service and dispatcher from Splat's
        /// locator when the tracker is made.
        /// </summary>
        public CustomShellToolbarTracker(
            IShellContext shellContext,
            WSBToolbar toolbar,
            AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout)
            : base(shellContext, toolbar, drawerLayout)
        {
            _messengerService = Splat.Locator.Current.GetRequiredService<IMessenger>();
            _remoteConfig = Splat.Locator.Current.GetRequiredService<IRemoteConfig>();
            _appLogoService = Splat.Locator.Current.GetRequiredService<IAppLogoService>();
            _dispatcher = Splat.Locator.Current.GetRequiredService<IDispatcher>();
        }

        protected override void UpdateToolbarItems(WSBToolbar toolbar, Microsoft.Maui.Controls.Page page)
        {
            // Drops any earlier page's subscription, so a page without initials cannot be driven
            // by a previous page.
            UserInitialsUpdatedDisposable?.Dispose();
            UserInitialsUpdatedDisposable = null;

            // Must run before the checks below: it builds fresh views and reassigns AppLogoView,
            // AppTextView and UserInitialsButtonView, which those checks then show or hide.
            var customToolbar = GetCustomToolbar(toolbar);

            if (IsCustomToolbarPage(page))
            {
                var context = ShellContext.AndroidContext as MainActivity;
                if (context is not null)
                {
                    if (page is PageContract.ILogoPage && AppLogoView is not null && AppTextView is not null)
                    {
                        AppLogoView.Visibility = ViewStates.Visible;
                        AppTextView.Visibility = ViewStates.Gone;
                        // hides the old text based label
                        customToolbar.Title = null;
                    }

                    if (page is PageContract.IUserInitialsPage userInitialsPage)
                    {
                        UserInitialsUpdatedDisposable?.Dispose();
                        UserInitialsUpdatedDisposable = null;

                        // WhenAnyValue emits the current pair on subscribe and again when either
                        // property changes; each emission updates the button through the
                        // dispatcher.
                        UserInitialsUpdatedDisposable =
                            userInitialsPage.WhenAnyValue(x => x.IsLoggedIn, x => x.PostUserInitials)
                                            .Subscribe(_ =>
                                            {
                                                _dispatcher.Dispatch(() => SetupUserInitialsPil(userInitialsPage));
                                            });
                    }

                    if (page is PageContract.IEasterEggLogoPage && AppLogoView is not null)
                    {
                        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.AppIconChange))
                        {
                            // Unregistering first leaves this tracker with a single handler for
                            // the message, however many times the page is updated.
                            _messengerService.Unregister<LogoEasterEggMessages>(this);
                            _messengerService.Register<LogoEasterEggMessages>(this, (r, msg) =>
                            {
                                // The handler reads AppLogoView when the message arrives, so it
                                // changes the newest logo view to the logo the service now
                                // reports.
                                AppLogoView.SetImageResource(ShellContext.AndroidContext.GetDrawableId(_appLogoService.GetCurrentAppLogo()));
                            });
                        }
                    }

                }
            }

            if (AppTextView is not null)
            {
                // Runs for every page; on logo pages the text view is hidden, so the title is set
                // but not seen.
                AppTextView.Text = page.Title;
            }

            base.UpdateToolbarItems(customToolbar, page);
        }

        private bool IsCustomToolbarPage(Microsoft.Maui.Controls.Page page)
        {
            // A page that only implements the easter-egg interface is not a custom toolbar page,
            // so none of the page-specific setup runs for it.
            return page is PageContract.ILogoPage || page is PageContract.IUserInitialsPage;
        }

        private void SetupUserInitialsPil(PageContract.IUserInitialsPage page)
        {
            if (UserInitialsButtonView is not null)
            {
                // The button shows only for a logged-in user with non-empty initials; its content
                // description joins them with a space, e.g. initials AB and description profile
                // give AB profile.
                if (page.IsLoggedIn && !string.IsNullOrEmpty(page.PostUserInitials))
                {
                    UserInitialsButtonView.Visibility = ViewStates.Visible;
                    UserInitialsButtonView.Text = page.PostUserInitials;
                    UserInitialsButtonView.ContentDescription =
                        page.PostUserInitials + " " + page.PostUserInitialsSemanticDescription;
                    UserInitialsTappedCommand = page.UserInitialsTappedCommand;
                }
                else
                {
                    UserInitialsButtonView.Visibility = ViewStates.Gone;
                }
            }
        }

        private int PixelToDp(float pixel)
        {
            // Multiplies by the display density, or by 1 if metrics are missing, and rounds half
            // up: 30 at density 2.75 gives 82.5 + 0.5 = 83.
            var density = ShellContext.AndroidContext.Resources?.DisplayMetrics?.Density ?? 1;
            return (int)((pixel * density) + 0.5f);
        }

        private WSBToolbar GetCustomToolbar(WSBToolbar customToolbar)
        {
            var toolbar = new AppToolbarLayout(ShellContext.AndroidContext);
            // Replaces any earlier layout with a new one each time it is called; the view fields
            // are replaced so they always point at the newest views.
            for (var i = customToolbar.ChildCount - 1; i >= 0; i--)
            {
                if (customToolbar.GetChildAt(i) is AppToolbarLayout oldLayout)
                {
                    customToolbar.RemoveView(oldLayout);
                }
            }
            customToolbar.AddView(toolbar, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

            var titleView = CreateTitleView();
            // Starts from the toolbar's current title; UpdateToolbarItems later overwrites it with
            // the page title.
            titleView.Text = customToolbar.Title;
            toolbar.AddAppLogoTextView(titleView);

            var logoLayoutParams = new RelativeLayout.LayoutParams(-1, -2);
            logoLayoutParams.AddRule(LayoutRules.CenterVertical);
            toolbar.AddView(CreateAppLogoImageView(), logoLayoutParams);

            // The button size goes through PixelToDp, but the 50 right margin is a raw pixel
            // value.
            var userInitialsLayoutParams = new RelativeLayout.LayoutParams(PixelToDp(30), PixelToDp(30))
            {
                RightMargin = 50,
            };
            userInitialsLayoutParams.AddRule(LayoutRules.AlignParentRight);
            userInitialsLayoutParams.AddRule(LayoutRules.CenterVertical);
            toolbar.AddView(CreateUserInitialsView(), userInitialsLayoutParams);

            // This will make sure there is no default padding
            customToolbar.SetContentInsetsRelative(0, 0);
            customToolbar.SetPadding(0, 0, 0, 0);

            return customToolbar;
        }

        private TextView CreateTitleView()
        {
            // Sets the AppTextView property as a side effect; the bold font is loaded from an
            // asset named after the label font family with .otf added.
            AppTextView = new TextView(ShellContext.AndroidContext);
            AppTextView.SetTextAppearance(Resource.Style.ToolbarTitleMedium);
            AppTextView.UpdateVerticalAlignment(Microsoft.Maui.TextAlignment.Center);
            AppTextView.SetTypeface(
                    Typeface.CreateFromAsset(
                        ShellContext.AndroidContext.Assets,
                        $"{StyleConstants.LabelBoldFontFamily}.otf"
                    ),
                    TypefaceStyle.Normal
                );

            return AppTextView;
        }

        private ImageView CreateAppLogoImageView()
        {
            // Checks Shell.Current.CurrentPage rather than the page being updated. With the
            // logo-change feature on for a logo page, the logo is a tappable ImageButton with the
            // service's current logo; otherwise it is a hidden ImageView with the bundled logo,
            // which UpdateToolbarItems shows for logo pages.
            if (Shell.Current.CurrentPage is PageContract.ILogoPage && _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.AppIconChange))
            {
                AppLogoView = new Android.Widget.ImageButton(ShellContext.AndroidContext);
                AppLogoView.SetImageResource(ShellContext.AndroidContext.GetDrawableId(_appLogoService.GetCurrentAppLogo()));
                AppLogoView.SetAdjustViewBounds(true);
                AppLogoView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                AppLogoView.SetScaleType(ImageView.ScaleType.FitCenter);

                // Only easter-egg pages get the tap handler and the bottom-view command.
                if (Shell.Current.CurrentPage is PageContract.IEasterEggLogoPage pageContract)
                {
                    ShowBottomViewChangelogo = pageContract.ShowBottomUpCommand;
                    AppLogoView.Click += OnAppLogoClick;
                }

                // The logo is kept out of the accessibility tree in both branches.
                AppLogoView.ImportantForAccessibility = ImportantForAccessibility.No;
            }
            else
            {
                AppLogoView = new ImageView(ShellContext.AndroidContext);
                AppLogoView.Visibility = ViewStates.Gone;
                AppLogoView.SetImageResource(Resource.Drawable.app_logo);
                AppLogoView.SetAdjustViewBounds(true);
                AppLogoView.SetScaleType(ImageView.ScaleType.CenterInside);
                AppLogoView.ImportantForAccessibility = ImportantForAccessibility.No;
            }

            return AppLogoView;
        }

        private Android.Widget.Button CreateUserInitialsView()
        {
            var background = new GradientDrawable();
            background.SetColor(StyleConstants.AppUserInitialsBackgroundColor.ToPlatform());
            // A radius of 15 on the 30 by 30 button, both scaled the same way, makes the
            // background fully round.
            background.SetCornerRadius(PixelToDp(15));

            UserInitialsButtonView = new Android.Widget.Button(ShellContext.AndroidContext);
            UserInitialsButtonView.Visibility = ViewStates.Gone;
            UserInitialsButtonView.Background = background;
            UserInitialsButtonView.SetTextSize(ComplexUnitType.Px, PixelToDp(StyleConstants.AppUserInitialsFontSize));
            UserInitialsButtonView.SetPadding(0, 0, 0, 0);
            UserInitialsButtonView.SetTextColor(AppColors.White.ToPlatform());
            UserInitialsButtonView.SetForegroundGravity(GravityFlags.Right);
            // Reads the command at tap time, so it follows the latest SetupUserInitialsPil call;
            // with no command stored, a tap does nothing.
            UserInitialsButtonView.Click += (_, _) =>
            {
                if (UserInitialsTappedCommand is not null)
                {
                    UserInitialsTappedCommand.Execute(null);
                }
            };

            return UserInitialsButtonView;
        }

        private void OnAppLogoClick(object? sender, EventArgs e)
        {
            // Example: taps one and two raise the count to 1 and 2, the first also starting the
            // timer; tap three makes it 3, which triggers haptic feedback, resets the count to 0
            // and runs the command, all within two seconds of the first tap.
            ClickCount++;

            if (ClickCount > 2)
            {
                HapticFeedback.Perform(HapticFeedbackType.Click);

                ClickCount = 0;
                if (ShowBottomViewChangelogo is not null)
                {
                    ShowBottomViewChangelogo.Execute(null);
                }
            }

            if (!IsTimerSet)
            {
                IsTimerSet = true;

                var app = Microsoft.Maui.Controls.Application.Current;
                if (app == null)
                {
                    return;
                }
                else
                {
                    // Started once per window; after two seconds ResetClickCount clears both the
                    // count and the flag.
                    app.Dispatcher.StartTimer(TimeSpan.FromSeconds(2), ResetClickCount);
                }
            }
        }
        private bool ResetClickCount()
        {
            IsTimerSet = false;
            ClickCount = 0;

            // Returning false tells the dispatcher timer not to repeat.
            return false;
        }
    }

    /// <summary>
    /// Relative layout that fills the toolbar and places the title, logo and initials button; the
    /// constructors mirror Android's, including the JNI one the runtime uses for existing Java
    /// objects.
    /// </summary>
    public class AppToolbarLayout : RelativeLayout
    {
        private TextView? _appLogoTextView;

        protected AppToolbarLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public AppToolbarLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        public AppToolbarLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AppToolbarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppToolbarLayout(Context context) : base(context) { }

        public void AddAppLogoTextView(TextView appLogoTextView)
        {
            // Wraps its content in width and fills the height, anchored left with a raw 50-pixel
            // margin and centred vertically.
            var layoutParams = new RelativeLayout.LayoutParams(-2, -1)
            {
                LeftMargin = 50,
            };
            layoutParams.AddRule(LayoutRules.AlignParentLeft);
            layoutParams.AddRule(LayoutRules.CenterVertical);
            AddView(appLogoTextView, layoutParams);

            _appLogoTextView = appLogoTextView;
        }

        /// <summary>
        /// Applies the shell background color to the layout; the title color is applied only if
        /// AddAppLogoTextView has already run.
        /// </summary>
        public void SetAppearance(Microsoft.Maui.Controls.ShellAppearance appearance)
        {
            SetBackgroundColor(appearance.BackgroundColor.ToPlatform());

            if (_appLogoTextView is not null)
            {
                _appLogoTextView.SetTextColor(appearance.TitleColor.ToPlatform());
            }
        }
    }
}
