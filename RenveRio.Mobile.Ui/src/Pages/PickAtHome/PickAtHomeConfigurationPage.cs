/*
 * Builds the pick-at-home configuration screen in code with CommunityToolkit markup, binding its
 * controls to a PickAtHomeConfigurationViewModel by property name. The constructor creates the
 * view model, starts its load command, then lays out a scrollable form for format, weight and
 * delivery above a bottom bar holding the payment basket and the next button. IsBusy switches the
 * page between states: the spinner shows while it is true, and the form and bottom bar show only
 * while it is false. The format and weight choices reach the view model through two-way bindings
 * to SelectedFormatOption and SelectedMaximumWeight.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.PickAtHome;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using static RenveRio.Mobile.ViewModel.Pages.PickAtHome.PickAtHomeConfigurationViewModel;

namespace RenveRio.Mobile.Ui.Pages.PickAtHome;

public class PickAtHomeConfigurationPage : BasePickAtHomePage<PickAtHomeConfigurationViewModel>
{
	/// <summary>
	/// Built before Content is assigned and then placed inside the weight section of the layout.
	/// </summary>
	private readonly SegmentedButtonsView TypeOfWeightTabbarView;

	/// <summary>
	/// The optional message, null by default, is passed unchanged to the view model.
	/// </summary>
	public PickAtHomeConfigurationPage(IServiceProvider serviceProvider, PickAtHomeMessage message = null) : base(serviceProvider)
	{
		ViewModel = new PickAtHomeConfigurationViewModel(serviceProvider, message);
		// Subscribe is what makes the command's observable run, so the load starts here; the
		// constructor does not wait for it, and the layout relies on IsBusy to show the spinner
		// until the data is ready.
		ViewModel.LoadCommand.Execute().Subscribe();

		Title = TranslationService.Translate("PickAtHomeConfigurationPageTitle");

		// The segmented choice is two-way bound to SelectedMaximumWeight, so the selected option's
		// Value flows to the view model and changes made there select the matching option.
		TypeOfWeightTabbarView = new SegmentedButtonsView(ServiceProvider)
		{
			Options = new ObservableCollection<SegmentedButtonOption>
			{
				new()
				{
					// Each option's Value is the number written to SelectedMaximumWeight; choosing
					// the second option sets it to 10000.
					Description = TranslationService.Translate("PickAtHomeConfigurationWeightSmallText"),
					Value = 2000
				},
				new()
				{
					Description = TranslationService.Translate("PickAtHomeConfigurationWeightMediumText"),
					Value = 10000
				},
				new()
				{
					Description = TranslationService.Translate("PickAtHomeConfigurationWeightLargeText"),
					Value = 30000
				}
			},
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Start
		}.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.SelectedMaximumWeight), BindingMode.TwoWay);

		// The Star row gives the scrolling form all remaining height, while the Auto row sizes the
		// bottom bar to its content.
		Content = new Grid
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			Padding = 16.0,
			RowDefinitions = Rows.Define(Star, Auto),
			Children =
			{
				new PostScrollView
				{
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					Content = new VerticalStackLayout
					{
						HorizontalOptions = LayoutOptions.Fill,
						VerticalOptions = LayoutOptions.Fill,
						Children =
						{
							new WaitSpinner(150f, 40f)
							{
								// The spinner always runs, so IsBusy alone decides whether it is
								// visible.
								IsRunning = true,
								VerticalOptions = LayoutOptions.Start
							}.Bind(VisualElement.IsVisibleProperty, nameof(PickAtHomeConfigurationViewModel.IsBusy), BindingMode.Default),
							new VerticalStackLayout
							{
								HorizontalOptions = LayoutOptions.Fill,
								VerticalOptions = LayoutOptions.Fill,
								Children =
								{
									new Label
									{
										Margin = new Thickness(0, 16, 0, 0),
										Style = LabelAppStyleSheet.LabelLargeLabelStyle,
										Text = TranslationService.Translate("PickAtHomeConfigurationFormatTitle")
									},
									new RadioButtonGroupView
									{
										Children =
										{
											new RadioSelectBox(ServiceProvider)
											{
												// Both boxes share the Format group, and the group's
												// two-way SelectedItem binding links the choice to
												// SelectedFormatOption.
												Group = "Format",
												Value = FormatOption.STANDARD,
												Glyph = "H",
												Title = TranslationService.Translate("PickAtHomeConfigurationStandardTitle"),
												Subtitle = TranslationService.Translate("PickAtHomeConfigurationStandardDescription")
											},
											new RadioSelectBox(ServiceProvider)
											{
												Group = "Format",
												Value = FormatOption.BULKY,
												Glyph = "ĵ",
												Title = TranslationService.Translate("PickAtHomeConfigurationBulkyTitle"),
												Subtitle = TranslationService.Translate("PickAtHomeConfigurationBulkyDescription")
											}
										}
									}.Bind(RadioButtonGroupView.SelectedItemProperty, nameof(PickAtHomeConfigurationViewModel.SelectedFormatOption), BindingMode.TwoWay),
									new InfoTextButtonView(serviceProvider)
									{
										Margin = 8.0,
										Text = TranslationService.Translate("PickAtHomeConfigurationSizeInfo")
									}.Bind(InfoTextButtonView.ClickedCommandProperty, nameof(PickAtHomeConfigurationViewModel.SizeInfoCommand), BindingMode.Default),
									new VerticalStackLayout
									{
										Children =
										{
											new Label
											{
												// This heading and the segmented choice sit in one
												// stack so that ShowWeightOptions hides or shows
												// them together.
												Margin = new Thickness(0, 16, 0, 0),
												Style = LabelAppStyleSheet.LabelLargeLabelStyle,
												Text = TranslationService.Translate("PickAtHomeConfigurationWeightTitle")
											},
											TypeOfWeightTabbarView
										}
									}.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowWeightOptions), BindingMode.Default),
									new Label
									{
										Margin = new Thickness(0, 16, 0, 0),
										Style = LabelAppStyleSheet.LabelLargeLabelStyle,
										Text = TranslationService.Translate("PickAtHomeConfigurationDeliveryTitle")
									},
									new Label
									{
										Style = LabelAppStyleSheet.BodyMediumLabelStyle,
										Text = TranslationService.Translate("PickAtHomeConfigurationEconomySubtitle")
									}
								}
							}.Bind(VisualElement.IsVisibleProperty, nameof(PickAtHomeConfigurationViewModel.IsBusy), BindingMode.Default, new InvertedBoolConverter())
						}
					}
				}.Row(0),
				new Grid
				{
					Margin = new Thickness(0, 8, 0, 0),
					RowSpacing = 0.0,
					ColumnSpacing = 0.0,
					RowDefinitions = Rows.Define(Auto),
					ColumnDefinitions = Columns.Define(Auto, Star),
					Children =
					{
						new PaymentBasketView(serviceProvider)
						{
							// The Auto column sizes to the basket, and the Star column gives the
							// rest of the width to the next button. IsInputValid is bound both on
							// the inner PrimaryButton and on the wrapper, IsNextBusy drives the
							// wrapper's loading state, and taps run NextCommand.
							Margin = new Thickness(0, 0, 8, 0)
						}.Row(0).Column(0).Bind(PaymentBasketView.ViewModelProperty, nameof(PickAtHomeConfigurationViewModel.PaymentBasketViewModel), BindingMode.Default),
						new LoadingIndicatorOnButton
						{
							Button = new PrimaryButton(serviceProvider)
							.Bind(Button.IsEnabledProperty, nameof(ViewModel.IsInputValid), BindingMode.Default),
							Text = TranslationService.Translate("McsNext")
						}.Row(0).Column(1).Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(PickAtHomeConfigurationViewModel.IsNextBusy), BindingMode.Default).Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(PickAtHomeConfigurationViewModel.NextCommand), BindingMode.Default).Bind(VisualElement.IsEnabledProperty, nameof(ViewModel.IsInputValid), BindingMode.Default)
					}
				}.Row(1).Bind(VisualElement.IsVisibleProperty, nameof(PickAtHomeConfigurationViewModel.IsBusy), BindingMode.Default, new InvertedBoolConverter())
			}
		};
	}
}
