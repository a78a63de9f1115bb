/*
 * Builds, in code, a wizard step where the user marks a package as damaged, missing or both and,
 * when the view model allows it, picks a no-consignment option before moving on. The constructor
 * resolves the view model, starts its load command and lays out a two-row grid: a scrolling form
 * on top and a sticky next button below. The page itself keeps no form state; values flow through
 * bindings to the view model's properties, with two-way bindings writing the selections back.
 * CreateNoConsignmentLayout calls CreateTabBarView, which also stores the segmented control in a
 * field.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.i18n;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseTypeOfDamagePage : BaseDamageCasePage<DamageCaseTypeOfDamageViewModel>
{
	private readonly MultiSelectBox DamagedMultiSelector;
	private readonly MultiSelectBox MissingMultiSelector;
	/// <summary>
	/// Holds the domestic/abroad segmented control; assigned each time CreateTabBarView runs, which
	/// here happens once while the constructor builds Content.
	/// </summary>
	private SegmentedButtonsView TabbarView;

	public DamageCaseTypeOfDamagePage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		// Resolved first because the load command and every binding below rely on this view model.
		ViewModel = serviceProvider.GetRequiredService<DamageCaseTypeOfDamageViewModel>();

		// Execute returns an observable that does no work until it is subscribed, so Subscribe
		// starts the load. DisposeWith adds the subscription to the base page's
		// SubscriptionDisposables so it ends with them.
		ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

		Title = TranslationService.Translate(nameof(AppResources.DamageCaseTypeOfDamageTitle));

		// The star row gives the scroll view all height the button leaves free, and the Auto row
		// keeps the button at its own size below the scrolled content. The button's enabled state
		// is bound to IsNextButtonEnabled on both the inner PrimaryButton and its wrapper; taps
		// run SaveAndNextPageCommand, and IsBusy shows the loading indicator.
		Content = new Grid
		{
			RowDefinitions = Rows.Define(GridLength.Star, Auto),
			RowSpacing = 0,

			Children =
			{
				new PostScrollView
				{
					// The first inner stack's two boxes bind two-way to IsPackageDamaged and
					// IsPackageMissing independently, so both can be on at once. The second stack,
					// holding the separator and the no-consignment choices, shows only while
					// IsMailpieceOptionsVisible is true.
					Content = new VerticalStackLayout
					{
						Spacing = 8,
						Margin = new Microsoft.Maui.Thickness(0, 16),
						Children =
						{
							new VerticalStackLayout
							{
								Spacing = 8,
								Margin = new Microsoft.Maui.Thickness(16, 0),
								Children =
								{
									new Label
									{
										Style = LabelAppStyleSheet.TitleLargeLabelStyle,
										Text = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageTitleDescription))
									},
									new Label
									{
										Style = LabelAppStyleSheet.TitleMediumLabelStyle,
										Text = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageSubtitleDescription))
									},

									new MultiSelectBox(serviceProvider)
									{
										Margin = new Microsoft.Maui.Thickness(0, 8, 0, 0),
										Title = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageContentDamagedTitle)),
										Subtitle = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageContentDamagedDescription)),
										Glyph = "\u0120"
									}.Bind(MultiSelectBox.IsSelectedProperty,
										nameof(DamageCaseTypeOfDamageViewModel.IsPackageDamaged),
										BindingMode.TwoWay),

									new MultiSelectBox(serviceProvider)
									{
										Title = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageContentMissingTitle)),
										Subtitle = TranslationService.Translate(
											nameof(AppResources.DamageCaseTypeOfDamageContentMissingDescription)),
										Glyph = "o"
									}.Bind(MultiSelectBox.IsSelectedProperty,
										nameof(DamageCaseTypeOfDamageViewModel.IsPackageMissing),
										BindingMode.TwoWay)
								}
							},

							new VerticalStackLayout
							{
								Spacing = 8,
								Children =
								{
									new Separator(),
									CreateNoConsignmentLayout()
								}
							}
							.Bind(IsVisibleProperty, nameof(DamageCaseTypeOfDamageViewModel.IsMailpieceOptionsVisible))
						}
					}
				}
				.Row(0),

				new StickyButtonView
				{
					Content = new LoadingIndicatorOnButton
					{
						IndicatorAlignment = LayoutOptions.Start,
						Button = new PrimaryButton(ServiceProvider)
							.Bind(IsEnabledProperty, nameof(DamageCaseTypeOfDamageViewModel.IsNextButtonEnabled)),
						Text = TranslationService.Translate(nameof(AppResources.DamageCaseWizardNextPage)),
						VerticalOptions = LayoutOptions.End
					}
					.Bind(IsEnabledProperty, nameof(DamageCaseTypeOfDamageViewModel.IsNextButtonEnabled))
					.Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(DamageCaseTypeOfDamageViewModel.IsBusy))
					.Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(DamageCaseTypeOfDamageViewModel.SaveAndNextPageCommand))
				}
				.Row(1)
			}
		};
	}

	/// <summary>
	/// The domestic/abroad tabs are hidden when IsMailpieceTypeUnknown is true, because
	/// InvertedBoolConverter turns true into false for IsVisible. The radio list gets its items
	/// from NoConsignmentTypeRadioButtonOptions, and the chosen item is written back two-way to
	/// SelectedNoConsignmentTypeRadioButtonOption.
	/// </summary>
	private VerticalStackLayout CreateNoConsignmentLayout()
	{
		var noConsignmentView = new RadioButtonGroupView()
			.Bind(BindableLayout.ItemsSourceProperty,
				nameof(DamageCaseTypeOfDamageViewModel.NoConsignmentTypeRadioButtonOptions))
			.Bind(RadioButtonGroupView.SelectedItemProperty,
				nameof(DamageCaseTypeOfDamageViewModel.SelectedNoConsignmentTypeRadioButtonOption),
				BindingMode.TwoWay);

		// These paths are plain strings resolved against each item at runtime, so every item needs
		// properties named Title, Subtitle, Value and ShowSeparator. A name that does not match
		// leaves that value unset instead of failing at compile time.
		var itemsTemplate = new DataTemplate(() => new RadioButtonArea(ServiceProvider)
			.Bind(RadioButtonArea.TitleProperty, "Title")
			.Bind(RadioButtonArea.SubtitleProperty, "Subtitle")
			.Bind(RadioButtonArea.ValueProperty, "Value")
			// Only required because the radio buttons are bound directly
			.Bind(RadioButtonArea.HasSeparatorProperty, "ShowSeparator"));

		// BindableLayout creates one RadioButtonArea per source item only once this template is
		// attached.
		BindableLayout.SetItemTemplate(noConsignmentView, itemsTemplate);

		return new VerticalStackLayout
		{
			Spacing = 8,
			Margin = new Microsoft.Maui.Thickness(16, 0),
			Children =
			{
				new Label
				{
					Style = LabelAppStyleSheet.TitleLargeLabelStyle,
					Text = TranslationService.Translate(nameof(AppResources.DamageCaseIdentifyNoConsignmentDescription))
				},

				new Grid
				{
					RowDefinitions =
					{
						new RowDefinition
						{
							// Auto height sizes this row to the tab bar.
							Height = new GridLength(1, GridUnitType.Auto)
						}
					},

					Children =
					{
						CreateTabBarView()
							.Row(0)
					}
				}
				.Bind(IsVisibleProperty,
					nameof(DamageCaseTypeOfDamageViewModel.IsMailpieceTypeUnknown),
					converter: new InvertedBoolConverter()),

				noConsignmentView
			}
		};
	}

	/// <summary>
	/// Domestic maps to true and abroad to false, so choosing abroad sets the bound SelectedValue,
	/// IsNoConsignmentDomesticEnabled, to false.
	/// </summary>
	private SegmentedButtonsView CreateTabBarView()
	{
		TabbarView = new SegmentedButtonsView(ServiceProvider)
		{
			Options =
			[
				new SegmentedButtonOption
				{
					Description = TranslationService.Translate(nameof(AppResources.DamageCaseIdentifyNoConsignmentDomestic)),
					Value = true
				},

				new SegmentedButtonOption
				{
					Description = TranslationService.Translate(nameof(AppResources.DamageCaseIdentifyNoConsignmentAbroad)),
					Value = false
				}
			]
		}.Bind(SegmentedButtonsView.SelectedValueProperty,
			nameof(DamageCaseTypeOfDamageViewModel.IsNoConsignmentDomesticEnabled));

		// Returns the same instance just stored in TabbarView.
		return TabbarView;
	}
}
