/*
 * Builds a return-label page entirely in code and drives everything it shows from view-model
 * state. The constructor creates the view model from the navigation message, starts its load
 * command and then assembles the layout. A spinner and the main content share one cell and swap on
 * IsBusy. Within the content, a header sits above three mutually exclusive sections in the same
 * row: login, print instructions and choice of drop-off. LoginNeeded and IsLabelLoaded pick which
 * section is shown, and buttons hand user actions back to view-model commands by name.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public class McsReturnLabelPage : BaseMcsPage<McsReturnLabelViewModel>
{
	/// <summary>
	/// The message carries whatever the view model needs to load the order; the page itself reads
	/// nothing from it.
	/// </summary>
	public McsReturnLabelPage(IServiceProvider serviceProvider, McsReturnLabelMessage message) :
		base(serviceProvider)
	{
		// All bindings below use string property paths, so a misspelt or renamed path fails
		// silently at runtime instead of at compile time.
		ViewModel = new McsReturnLabelViewModel(serviceProvider, message);

		// Subscribing to the observable from Execute is what starts the load. The constructor does
		// not wait for it, so the layout is built and shown while loading may still be under way,
		// with IsBusy deciding between spinner and content.
		ViewModel.LoadCommand.Execute().Subscribe();

		Title = TranslationService.Translate("McsReturnLabelPageTitle");

		// The root grid has a single star row, and both the spinner and the content grid are
		// placed in row 0. They overlap, and their opposite IsBusy bindings make sure only one is
		// visible at a time.
		Content = new PostScrollView()
		{
			Content = new Grid()
			{
				RowDefinitions = Rows.Define(Star),
				Children =
				{
					new WaitSpinner(150, 40)
					{
						// The spinner is left running permanently; showing or hiding it is done
						// only through the IsBusy visibility binding.
						IsRunning = true,
						VerticalOptions = LayoutOptions.Start
					}.Row(0).Bind(
						IsVisibleProperty,
						"IsBusy"),

					new Grid()
					{
						HorizontalOptions = LayoutOptions.Fill,
						VerticalOptions = LayoutOptions.Fill,
						RowSpacing = 0,
						ColumnSpacing = 0,
						RowDefinitions = Rows.Define(Auto, Auto, Star),
						Children =
						{
							new VerticalStackLayout()
							{
								// The order header is hidden whenever LoginNeeded is true, so the
								// login section below appears without order details above it.
								Padding = 16,
								Spacing = 4,
								Children =
								{
									new Grid()
									{
										// Order id and validity date share one row in two equal
										// columns, with the date pushed to the right edge.
										RowDefinitions = Rows.Define(Auto),
										ColumnDefinitions = Columns.Define(Star, Star),
										Children =
										{
											new Label()
											{
												// The fallback text appears only when the binding
												// cannot resolve a value. Once OrderId resolves,
												// even to an empty value, the fallback is no longer
												// used.
												Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
											}.Row(0).Column(0).Bind(
												Label.TextProperty,
												"OrderId",
												fallbackValue: TranslationService.Translate("McsParcelSendOrderTitle")),

											new Label()
											{
												Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
												HorizontalOptions = LayoutOptions.End
											}.Row(0).Column(1).Bind(
												Label.TextProperty,
												"ValidFrom",
												fallbackValue: TranslationService.Translate("McsParcelSendOrderCreatedAt")).Bind(
												IsVisibleProperty,
												"ValidFrom",
												converter: new IsStringNotNullOrEmptyConverter()),
										},
									},

									new Label()
									{
										Style = LabelAppStyleSheet.TitleLargeLabelStyle,
										Padding = new Thickness(0, 8, 0, 0)
									}.Bind(
										Label.TextProperty,
										"ProductTitle"),

									new Label()
									{
										Style = LabelAppStyleSheet.BodyMediumLabelStyle,
									}.Bind(
										Label.TextProperty,
										"Recipient"),

									new PostIconPrimaryButton()
									{
										Margin = new Thickness(0, 16, 0, 16),
										Glyph = "V",
										Text = TranslationService.Translate("McsParcelSendSelfPrintLabelPrint"),
									}.Bind(
										IsVisibleProperty,
										"IsLabelLoaded",
										converter: new InvertedBoolConverter()).Bind(
										WidgetButton.CommandProperty,
										"PrintLabelCommand"),

									new PostIconSecondaryButton()
									{
										Margin = new Thickness(0, 16, 0, 16),
										Glyph = "V",
										Text = TranslationService.Translate("McsParcelSendSelfPrintLabelPrint"),
									}.Bind(
										IsVisibleProperty,
										"IsLabelLoaded").Bind(
										WidgetButton.CommandProperty,
										"PrintLabelCommand"),
								},
							}.Row(0).Bind(
								IsVisibleProperty,
								"LoginNeeded",
								converter: new InvertedBoolConverter()).AppThemeColorBinding(
								VisualElement.BackgroundColorProperty,
								AppColors.LightGrey,
								AppColors.Black80),

							new Separator()
							{
							}.Row(1).Bind(
								IsVisibleProperty,
								"LoginNeeded",
								converter: new InvertedBoolConverter()),

							new VerticalStackLayout()
							{
								Margin = 16,
								Children =
								{
									new Label()
									{
										// This section sits in content row 2 together with the two
										// sections that follow. The multi-binding with
										// ConditionType All shows it only when IsLabelLoaded and
										// LoginNeeded are both false, for example before the label
										// has been fetched for a logged-in user. The two print
										// buttons above use the same IsLabelLoaded switch in
										// reverse, so exactly one of them appears, and both run
										// PrintLabelCommand.
										Style = LabelAppStyleSheet.TitleMediumLabelStyle,
										Text = TranslationService.Translate("McsReturnLabelPrintTitle")
									},

									new Label()
									{
										Style = LabelAppStyleSheet.BodyMediumLabelStyle,
										Text = TranslationService.Translate("McsReturnLabelPrintDescription")
									},

									new Image()
									{
										BackgroundColor = Colors.Transparent,
										Margin = 24,
										HorizontalOptions = LayoutOptions.Center,
										VerticalOptions = LayoutOptions.Start
									}.AppThemeBinding(Image.SourceProperty,
										"pickathomeprinter", "pickathomeprinter_dark"),
								},
							}.Row(2).Bind(
								IsVisibleProperty,
								bindings: new List<BindingBase>() { new Binding("IsLabelLoaded", converter: new InvertedBoolConverter()), new Binding("LoginNeeded", converter: new InvertedBoolConverter()) },
								converter: new VariableMultiValueConverter() { ConditionType = MultiBindingCondition.All }),


							new VerticalStackLayout()
							{
								Padding = 16,
								Children =
								{
									new Label()
									{
										// Shown only when IsLabelLoaded is true and LoginNeeded is
										// false, the opposite label state of the
										// print-instructions section. Together with the login
										// grid, which needs LoginNeeded true, exactly one of the
										// three row-2 sections is visible for any pair of boolean
										// values. For example, IsLabelLoaded true and LoginNeeded
										// false shows this section.
										Text = TranslationService.Translate("McsReturnLabelChooseTitle"),
										Style = LabelAppStyleSheet.TitleMediumLabelStyle,
									},

									new Grid()
									{
										RowSpacing = 0,
										ColumnSpacing = 16,
										RowDefinitions = Rows.Define(Auto, Auto, Auto),
										ColumnDefinitions = Columns.Define(Auto, Star),
										Children =
										{
											new Border()
											{
												// Row(0, 2) places the round icon badge in row 0
												// spanning two rows, so it stays level with both
												// title and description. The button in row 2 uses
												// Column(0, 2) to stretch under the icon as well.
												Padding = 8,
												VerticalOptions = LayoutOptions.Center,
												StrokeShape = new Microsoft.Maui.Controls.Shapes.Ellipse(),
												Content = new PostIcon()
												{
													GlyphSize = 35,
													GlyphColor = AppColors.AccentBlue,
													GlyphColorDark = AppColors.SignalInformation,
													Glyph = "p",
												}
											}.Row(0, 2).Column(0).AppThemeColorBinding(
												VisualElement.BackgroundColorProperty,
												AppColors.DarkGrey,
												AppColors.LightGreyDM),

											new Label()
											{
												Text = TranslationService.Translate("McsReturnLabelPickAtHomeTitle"),
												Style = LabelAppStyleSheet.TitleSmallLabelStyle,
											}.Row(0).Column(1),

											new Label()
											{
												Text = TranslationService.Translate("McsReturnLabelPickAtHomeDescription"),
												Style = LabelAppStyleSheet.BodyMediumLabelStyle,
											}.Row(1).Column(1),

											new PrimaryButton(ServiceProvider)
											{
												Margin = new Thickness(0, 16, 0, 0),
												Text = TranslationService.Translate("McsReturnLabelPickAtHomeButton"),
											}.Row(2).Column(0, 2).Bind(
												Button.CommandProperty,
												"PickAtHomeCommand"),
										},
									},

									new Label()
									{
										Text = TranslationService.Translate("McsReturnLabelChoose"),
										Style = LabelAppStyleSheet.BodyMediumLabelStyle,
										HorizontalOptions = LayoutOptions.Center,
										Padding = new Thickness(0, 16, 0, 16)
									},

									new Grid()
									{
										RowSpacing = 0,
										ColumnSpacing = 16,
										RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto),
										ColumnDefinitions = Columns.Define(Auto, Star),
										Children =
										{
											new Border()
											{
												// This second option uses four rows because the
												// priority note sits between the description and the
												// button. That note is visible only when IsPriority
												// is true, and it spans both columns like the
												// button.
												Padding = 8,
												VerticalOptions = LayoutOptions.Center,
												StrokeShape = new Microsoft.Maui.Controls.Shapes.Ellipse(),
												Content = new PostIcon()
												{
													GlyphSize = 35,
													GlyphColor = AppColors.AccentBlue,
													GlyphColorDark = AppColors.SignalInformation,
													Glyph = "Ŕ",
												}
											}.Row(0, 2).Column(0).AppThemeColorBinding(
												VisualElement.BackgroundColorProperty,
												AppColors.DarkGrey,
												AppColors.LightGreyDM),

											new Label()
											{
												Text = TranslationService.Translate("McsReturnLabelBranchTitle"),
												Style = LabelAppStyleSheet.TitleSmallLabelStyle,
											}.Row(0).Column(1),

											new Label()
											{
												Text = TranslationService.Translate("McsReturnLabelBranchDescription"),
												Style = LabelAppStyleSheet.BodyMediumLabelStyle,
											}.Row(1).Column(1),

											new InfoView()
											{
												InfoColor = AppColors.AccentBlue,
												InfoColorDark = AppColors.AccentBlue,
												SubTitle = TranslationService.Translate("McsParcelSendSelfPrintPriorityNote"),
												VerticalOptions = LayoutOptions.Start,
												Margin = new Thickness(0, 16, 0, 8)
											}.Row(2).Column(0, 2).Bind(IsVisibleProperty,
												"IsPriority"),

											new PrimaryButton(ServiceProvider)
											{
												Margin = new Thickness(0, 16, 0, 0),
												Text = TranslationService.Translate("McsParcelSendSelfPrintNextPlaces"),
											}.Row(3).Column(0, 2).Bind(
												Button.CommandProperty,
												"OpenLocationsCommand"),
										},
									},

								},
							}.Row(2).Bind(
								IsVisibleProperty,
								bindings: new List<BindingBase>() { new Binding("IsLabelLoaded"), new Binding("LoginNeeded", converter: new InvertedBoolConverter()) },
								converter: new VariableMultiValueConverter() { ConditionType = MultiBindingCondition.All }),

							new Grid()
							{
								RowDefinitions = Rows.Define(Auto, Auto, Star, Auto, Auto),
								Padding = 16,
								Children =
								{
									new Image()
									{
										// The login section fills content row 2 only while
										// LoginNeeded is true. The two images occupy the same row
										// and swap on LoginB2B, each picking its light or dark
										// asset from the app theme. The warning text, the button
										// caption and the button command all come from the view
										// model, so this grid holds no login logic of its own.
										BackgroundColor = Colors.Transparent,
										Margin = 24,
										HorizontalOptions = LayoutOptions.Center,
										VerticalOptions = LayoutOptions.Start
									}.Row(0).Bind(IsVisibleProperty,
										"LoginB2B",
										converter: new InvertedBoolConverter()).AppThemeBinding(Image.SourceProperty,
										"pickathomelogin", "pickathomelogin_dark"),

									new Image()
									{
										BackgroundColor = Colors.Transparent,
										Margin = 24,
										HorizontalOptions = LayoutOptions.Center,
										VerticalOptions = LayoutOptions.Start
									}.Row(0).Bind(IsVisibleProperty,
										"LoginB2B").AppThemeBinding(Image.SourceProperty,
										"pickathomeloginb2b", "pickathomeloginb2b_dark"),

									new Label()
									{
										Style = LabelAppStyleSheet.TitleLargeLabelStyle,
										HorizontalOptions = LayoutOptions.Center,
										Text = TranslationService.Translate("McsReturnLabelLoginTitle")
									}.Row(1),

									new Label()
									{
										Style = LabelAppStyleSheet.BodyMediumLabelStyle,
										HorizontalOptions = LayoutOptions.Center,
										Text = TranslationService.Translate("McsReturnLabelLoginDescription")
									}.Row(2),

									new InfoView()
									{
										InfoColor = AppColors.SignalWarning,
										Glyph = "Ń",
										Margin = new Thickness(0, 16, 0, 24)
									}.Row(3).Bind(
										IsVisibleProperty,
										"LoginNeeded").Bind(
										InfoView.SubTitleProperty,
										"LoginNeededMessage"),

									new PrimaryButton(serviceProvider)
									{
										HorizontalOptions = LayoutOptions.Fill
									}.Row(4).Bind(Button.CommandProperty,
										"LoginLogoutCommand").Bind(Button.TextProperty,
										"LoginAndNextText"),
								}
							}.Row(2).Bind(
								IsVisibleProperty,
								"LoginNeeded"),
						},
					}.Row(0).Bind(IsVisibleProperty,
						"IsBusy",
						converter: new InvertedBoolConverter())
				}
			}
		};
	}
}
