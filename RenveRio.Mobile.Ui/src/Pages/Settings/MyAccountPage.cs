/*
 * Builds the account screen in code with MAUI markup extensions and binds each part to a
 * MyAccountViewModel resolved from the service provider. The constructor creates the progress bar
 * and the authenticator view before SetupLayout, because the layout inserts those existing
 * instances. IsSessionActive and IsBusy decide what is visible: the login row appears when signed
 * out and idle, a spinner while busy, and the profile card, settings entry and logout button while
 * a session is active. OnAppearing runs the load command and OnDisappearing runs the
 * authenticator-disappearing command. A subscription to QrCodeExpiration drains the progress bar
 * down to that moment.
 */
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using DynamicData;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using Microsoft.Maui.Controls.Shapes;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Settings;

public class MyAccountPage : BasePage<MyAccountViewModel>
{
	/// <summary>
	/// Resolved once in the constructor and used only to record the view event in OnAppearing.
	/// </summary>
	private readonly ITracker _tracker;
	private readonly IServiceProvider _serviceProvider;
	/// <summary>
	/// Not readonly because MakeProgressBar also assigns it through Assign. UpdateProgressBar later
	/// changes its Progress and IsVisible in place.
	/// </summary>
	private ProgressBar _progressBar;
	/// <summary>
	/// Built on the view model's MobileAuthenticatorViewModel, so what it shows follows that child
	/// view model rather than the page's own properties.
	/// </summary>
	private readonly MobileAuthenticatorView _mobileAuthenticatorView;

	public MyAccountPage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		this._serviceProvider = serviceProvider;
		this._tracker = _serviceProvider.GetRequiredService<ITracker>();
		this.AppThemeColorBinding(
			VisualElement.BackgroundColorProperty,
			AppColors.LightGrey,
			AppColors.Black);
		
		// Must run before the next lines, which read ViewModel.MobileAuthenticatorViewModel and
		// bind controls with source: ViewModel.
		ViewModel = serviceProvider.GetRequiredService<MyAccountViewModel>();
		
		_mobileAuthenticatorView = new MobileAuthenticatorView(serviceProvider, ViewModel.MobileAuthenticatorViewModel);

		// Has to come before SetupLayout, because MakePersonalInformationView places this same
		// _progressBar instance into its grid.
		_progressBar = MakeProgressBar();
		SetupLayout();
		
		// WhenAnyValue emits the current expiration and then every change. Each value restarts the
		// bar animation on the main thread, since UpdateProgressBar touches UI elements.
		ViewModel
			.WhenAnyValue(x => x.QrCodeExpiration)
			.ObserveOn(RxApp.MainThreadScheduler)
			.Subscribe(async x => await UpdateProgressBar(x));
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		_tracker.TrackView("MoreSettingsPage", null);
		// Execute only builds the command's observable, and the empty Subscribe is what starts the
		// load. The subscription is kept in SubscriptionDisposables so the base page can dispose
		// it.
		ViewModel?.LoadCommand
			.Execute()
			.Subscribe()
			.DisposeWith(SubscriptionDisposables);
	}
	
	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		// Same pattern as OnAppearing: subscribing is what actually runs the
		// authenticator-disappearing command.
		ViewModel?.MobileAuthenticatorDisappearingCommand
			.Execute()
			.Subscribe()
			.DisposeWith(SubscriptionDisposables);
	}

	private void SetupLayout()
	{
		Title = TranslationService.Translate("Page_Title_MyAccountSettings");

		// Shares row 1 of the outer grid with the logout button and is visible exactly while
		// IsBusy is true.
		var loadingLayout = new VerticalStackLayout {
			IsVisible = false, 
			VerticalOptions = LayoutOptions.Center, 
			Children = {
				MakeActivityIndicatorRow()
			}
		}.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy));

		// Shown only when both flags are false. For example, isSessionActive=false with
		// isBusy=true gives false, so during loading only the spinner shows and not the login
		// button.
		var loginRowLayout = new VerticalStackLayout {
			IsVisible = false, 
			Children = {
				MakeLoginRow(), 
				new Separator()
			}
		}.Bind(IsVisibleProperty, new Binding(nameof(ViewModel.IsSessionActive)), new Binding(nameof(ViewModel.IsBusy)),
		static ((bool isSessionActive, bool isBusy) values) => !values.isSessionActive && !values.isBusy);

		// Visible only with an active session. It sits in row 1, below the scrolling content, and
		// can appear together with the spinner when IsBusy is also true.
		var logoutButtonRow = new StickyButtonView { IsVisible = false, Content = MakeLogoutRow() }
			.Bind(IsVisibleProperty, nameof(ViewModel.IsSessionActive))
			.AppThemeBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black);

		// Shares row 0 with loginRowLayout. This one needs IsSessionActive true and the other
		// needs it false, so at most one of them shows at a time. The Star/Auto rows give the
		// profile card the free space and size the settings entry to its content.
		var mainContent = new Grid {
			IsVisible = false,
			Padding = 16,
			RowDefinitions = Rows.Define(Star, Auto),
			Children = {
				MakePersonalInformationView().Row(0),
				MakeSettingsButtonView().Row(1)
			}
		}.Bind(IsVisibleProperty, nameof(ViewModel.IsSessionActive));

		Content = new PostScrollView
		{
			Content = new Grid
			{
				RowSpacing = 0,
				ColumnDefinitions = Columns.Define(Star),
				RowDefinitions = Rows.Define(Star, Auto),
				VerticalOptions = LayoutOptions.Fill, 
				HorizontalOptions = LayoutOptions.Fill,
				Children =
				{
					loginRowLayout.Row(0), 
					loadingLayout.Row(1),
					mainContent.Row(0), 
					logoutButtonRow.Row(1)
				}
			}
		};
	}
	
	/// <summary>
	/// Shows the initials from UserProfile. A null profile gives null text through the ?. operator
	/// instead of throwing in the converter. The 15-unit downward shift moves it from its centred
	/// place in the 30-unit first row toward the card in the row below.
	/// </summary>
	private AvatarView MakeUserBoebbeli()
	{
		return new AvatarView {
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				TranslationY = 15,
				StrokeThickness = 0,
				Margin = new Thickness(0,0,20,0),
				FontSize = 20,
				CornerRadius = 60,
				HeightRequest = 60,
				WidthRequest = 60,
				TextColor = Colors.White,
				BackgroundColor = StyleConstants.AppUserInitialsBackgroundColor,
			}.Bind(AvatarView.TextProperty,
				getter: (MyAccountViewModel vm) => vm.UserProfile,
				convert: static (RenveRio.Mobile.Business.Services.Authentication.PostUserProfile profile) => profile?.UserInitials)
			.SetAccessibilityIsButton()
			.SemanticHint(TranslationService.Translate("A11YMyAccountAvatarHint"))
			.SemanticDescription(TranslationService.Translate("A11YMyAccountAvatarDescription"));
	}
	
	/// <summary>
	/// Row 0 holds the avatar. Row 1 holds the profile card with the progress bar laid over it,
	/// aligned to its bottom. Row 2 holds the authenticator border plus a 1-unit BoxView at its top
	/// edge, both visible only while IsUserIdentificationCodeActive is true.
	/// </summary>
	private Grid MakePersonalInformationView()
	{
		return new Grid
		{
			RowSpacing = 0,
			ColumnSpacing = 0,
			ColumnDefinitions = Columns.Define(Star),
			RowDefinitions = Rows.Define(30, Auto, Auto),
			Children = {
				new Border()
				{
					// The StrokeShape set here is replaced by the binding on
					// IsUserIdentificationCodeActive further down. When that flag is true, only
					// the top corners are rounded, so the card joins the authenticator border in
					// row 2. When it is false, all four corners are rounded.
					Margin = 0,
					StrokeThickness = 1,
					StrokeShape = new RoundRectangle()
					{
						Margin = 0,
						CornerRadius = new CornerRadius(16, 16, 0, 0)
					},
					Content = new VerticalStackLayout {
						Margin = 0,
						Padding = 16,
						Children = {
							new Label()
								{ Style = LabelAppStyleSheet.HeadlineSmallLabelStyle, MaxLines = 1, VerticalTextAlignment = TextAlignment.Center, LineBreakMode = LineBreakMode.TailTruncation }
								.Bind(Label.TextProperty, getter: (MyAccountViewModel vm) => vm.UserProfile, convert: static (RenveRio.Mobile.Business.Services.Authentication.PostUserProfile profile) => profile?.Fullname)
								.SemanticHeadingLevel(SemanticHeadingLevel.Level1),
							new Label()
								{ Style = LabelAppStyleSheet.BodyLargeLabelStyle }
								.Bind(Label.TextProperty, getter: (MyAccountViewModel vm) => vm.UserProfile, convert: static (RenveRio.Mobile.Business.Services.Authentication.PostUserProfile profile) => profile?.Address?.StreetAddress)
								.Bind(SemanticProperties.HintProperty, getter: (MyAccountViewModel vm) => vm.UserProfile.Address.AccessibleName),
							new Label()
								{ Style = LabelAppStyleSheet.BodyLargeLabelStyle }
								.Bind(Label.TextProperty, getter: (MyAccountViewModel vm) => vm.UserProfile, convert: static (RenveRio.Mobile.Business.Services.Authentication.PostUserProfile profile) => profile?.Address?.PostalCodeLocality)
								.Bind(SemanticProperties.HintProperty, getter: (MyAccountViewModel vm) => vm.UserProfile.Address.AccessibleName),
							new Label()
								{ Style = LabelAppStyleSheet.BodyLargeLabelStyle, VerticalOptions = LayoutOptions.Center }
								.Bind(Label.TextProperty, getter: (MyAccountViewModel vm) => vm.UserProfile, convert: static (RenveRio.Mobile.Business.Services.Authentication.PostUserProfile profile) => profile?.Email),
							
							new Separator{ Margin = new Thickness(0, 8)}.AppThemeColorBinding(VisualElement.BackgroundColorProperty,
								AppColors.White, AppColors.White),
							new Grid()
							{
								RowSpacing = 0,
								ColumnSpacing = 8,
								ColumnDefinitions = Columns.Define(Star, Auto),
								RowDefinitions = Rows.Define(Auto),
								Children = {
									new VerticalStackLayout(){ Spacing = 0, Children = {
											new Label()
											{
												// The value label and the buttons bind with source:
												// ViewModel explicitly. The StateContainer next to
												// it binds CurrentState two-way to
												// CurrentPickPostIdState, and the names "Loading",
												// "Activate" and "Copy" choose between the spinner,
												// the activate button and the copy button.
												Style = LabelAppStyleSheet.TitleSmallLabelStyle, 
												Text = TranslationService.Translate("DalmeNix24PickPostId")
											},
											new Label()
											{
												Style = LabelAppStyleSheet.BodyLargeLabelStyle,
											}.Bind(Label.TextProperty, nameof(ViewModel.PickPostId), source: ViewModel)
										}
									}.Column(0),
									new HorizontalStackLayout { Spacing = 0 }.Column(1)
										.Bind(StateContainer.CurrentStateProperty,
											getter: (MyAccountViewModel vm) => vm.CurrentPickPostIdState,
											setter: static (MyAccountViewModel vm, string currentState) => vm.CurrentPickPostIdState = currentState)
										.SetStateViews(new List<View> {
										new WaitSpinner(30, 10){ IsRunning = true, AnimationSpinnerColorLight = Colors.White}.AddState("Loading"),
										
										new SecondaryButton(){
											Text = TranslationService.Translate("Activate")}.Bind(Button.CommandProperty, nameof(ViewModel.ActivatePickPostCustomerCommand), source: ViewModel).AddState("Activate"),
										
										new RenveRio.Mobile.Ui.Controls.Buttons.ExtendedButton
										{
											Glyph = Icons.Copy,
											GlyphSize = 24,
											
											ButtonBackgroundColor = AppColors.Black10,
											ButtonBackgroundColorDark = AppColors.Black10,
											CornerRadius = 25,
											Padding = 4,
											GlyphColor = AppColors.Black80,
											GlyphColorDark = AppColors.Black80
										}.AddState("Copy").Bind(RenveRio.Mobile.Ui.Controls.Buttons.ExtendedButton.CommandProperty, nameof(ViewModel.CopyPickPostIdToClipboardCommand), source: ViewModel)
									})
								}
							}				
						}
					}
				}.AppThemeBinding(VisualElement.BackgroundColorProperty,
						AppColors.PostYellow,
						AppColors.Black60)
					.AppThemeBinding(Border.StrokeProperty,
						AppColors.PostYellow,
						AppColors.Black60)
					.Bind(Border.StrokeShapeProperty, nameof(ViewModel.IsUserIdentificationCodeActive),
						convert: static (bool active) => active
							? new RoundRectangle { Margin = 0, CornerRadius = new CornerRadius(16, 16, 0, 0) }
							: new RoundRectangle { Margin = 0, CornerRadius = new CornerRadius(16, 16, 16, 16) })
					.Row(1),
				
				_progressBar
					.Row(1),

				MakeUserBoebbeli()
					.Row(0),

				new Border{ Margin = 0, StrokeThickness = 1, Shadow = AppStyleSheet.BaseShadow,
						StrokeShape = new RoundRectangle()
					{
						Margin = 0,
						CornerRadius = new CornerRadius(0, 0, 16, 16)
					},
					Content = _mobileAuthenticatorView.AutomationIsInAccessibleTree(true).Bind(
					SemanticProperties.DescriptionProperty, "AuthenticatorViewSemanticDescription", source:ViewModel)
				}.Bind(IsVisibleProperty, nameof(ViewModel.IsUserIdentificationCodeActive))
					.AppThemeBinding(VisualElement.BackgroundColorProperty, 
						AppColors.White,
						AppColors.Black80)
					.AppThemeBinding(Border.StrokeProperty, 
						AppColors.White,
						AppColors.Black40)
					.Row(2),
				new BoxView { HeightRequest = 1,VerticalOptions = LayoutOptions.Start, Margin = new Thickness(1,0,1,0)}
					.Bind(IsVisibleProperty, nameof(ViewModel.IsUserIdentificationCodeActive))
					.AppThemeBinding(BoxView.BackgroundColorProperty, 
								AppColors.White,
								AppColors.Black80)
					.Row(2),
			}
		};
	}
	
	/// <summary>
	/// The header's right chevron runs NavigateToMyAccountSettingsCommand. That command is bound by
	/// name without a source, so it resolves against the page's binding context.
	/// </summary>
	private View MakeSettingsButtonView()
	{
		return new NoAnimationBorder
		{
			Margin = new Thickness(0, 16, 0, 0),
			Padding = 0,
			StrokeThickness = 1,
			Shadow = AppStyleSheet.BaseShadow,
			StrokeShape = new RoundRectangle()
			{
				Margin = 0,
				CornerRadius = new CornerRadius(16, 16, 16, 16)
			},
			Content = new MenuListHeaderView
			{
				Title = "Kontoeinstellungen",
				HasSeparator = false,
				RightGlyph = Icons.ChevronRight,
				Padding = new Thickness(8, 8, 16, 8)
			} .Bind(RenveRio.Mobile.Ui.Controls.MenuListHeaderView.RightGlyphCommandProperty, nameof(ViewModel.NavigateToMyAccountSettingsCommand))
		}.AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black80);
	}
	
	/// <summary>
	/// Static because it reads no instance state. It spins only while IsBusy is true and is shown
	/// inside loadingLayout.
	/// </summary>
	private static ActivityIndicator MakeActivityIndicatorRow()
	{
		return new ActivityIndicator {IsRunning = false, Scale = 2, VerticalOptions = LayoutOptions.Center}
			.Bind(ActivityIndicator.IsRunningProperty, nameof(ViewModel.IsBusy));
	}

	private ProgressBar MakeProgressBar()
	{
		// Starts full and hidden until an expiration arrives. With RightToLeft flow, the filled
		// part is anchored at the right edge while Progress falls toward 0.
		return new ProgressBar {IsVisible = false, VerticalOptions = LayoutOptions.End, Progress = 1, FlowDirection = FlowDirection.RightToLeft, HeightRequest = 4}
			.AppThemeColorBinding(ProgressBar.ProgressColorProperty, AppColors.Black, AppColors.Black10)
			.AppThemeBinding(VisualElement.BackgroundColorProperty, AppColors.Black20, AppColors.Black60)
			.Assign(out _progressBar).SemanticHint(TranslationService.Translate("A11YMyAccountProgressBarHint"));
	}

	private PostIconPrimaryButton MakeLogoutRow()
	{
		// Placed in the sticky view at the bottom of the page and runs LogoutCommand.
		return new PostIconPrimaryButton
		{
			Glyph = Icons.LogOut,
			GlyphSize = 24,
			Text = TranslationService.Translate("Logout"),
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.End,
		}.Bind(PostIconPrimaryButton.CommandProperty, nameof(ViewModel.LogoutCommand));
	}

	private Grid MakeLoginRow()
	{
		// The bottom-aligned button runs LoginCommand and is shown only through loginRowLayout's
		// combined visibility binding.
		return new Grid{
			Padding = new Thickness(8, 40),
			VerticalOptions = LayoutOptions.End,
			HorizontalOptions = LayoutOptions.Fill,
			RowDefinitions = Rows.Define(Star),
			Children = {
				new PostIconPrimaryButton
				{
					Glyph = Icons.LogIn,
					GlyphSize = 24,
					Text = TranslationService.Translate("Login"),
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.End,
				}.Bind(PostIconPrimaryButton.CommandProperty, nameof(ViewModel.LoginCommand))
			}
		};
	}
	
	/// <summary>
	/// Counts down to the QR code expiration. A null value hides the bar.
	/// </summary>
	private async Task UpdateProgressBar(DateTimeOffset? dateTimeOffset)
	{
		if (dateTimeOffset.HasValue)
		{
			// Reset to full before animating, because ProgressTo animates from the current value,
			// which an earlier countdown may have left at 0 or partway.
			_progressBar.Progress = 1;
			_progressBar.IsVisible = true;
			// Time left until expiry in UTC. For example, an expiry 30 s ahead gives about 30000
			// ms, so the bar drains linearly over 30 seconds.
			var timeSpan = dateTimeOffset.Value.UtcDateTime - DateTimeOffsetProvider.UtcNow;
			
			// An expiry already in the past gives a negative span. Math.Max clamps it to 0 so the
			// uint cast stays valid and the bar drops to empty at once.
			await _progressBar.ProgressTo(0, (uint)Math.Max(0, timeSpan.TotalMilliseconds), Easing.Linear);
		}
		else
		{
			_progressBar.IsVisible = false;
		}
	}
}
