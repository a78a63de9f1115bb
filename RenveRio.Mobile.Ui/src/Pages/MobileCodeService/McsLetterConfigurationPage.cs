/*
 * Builds the page where a user picks a letter format and a delivery option, sees the terms view
 * and pays. The constructor creates its own view model, starts that model's load command and makes
 * the model the binding context, so every binding below resolves against the view model by
 * property name. A spinner shows while the view model reports busy, and the form shows otherwise:
 * a scrollable choice area sits above a payment bar pinned to the bottom. Radio choices flow only
 * from the controls into the view model, which supplies the payment bar's amount, payment methods,
 * enabled state, busy state and command.
 */
using System.Reactive;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public class McsLetterConfigurationPage : BaseMcsPage<McsLetterConfigurationViewModel>
{
	public McsLetterConfigurationPage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		// The view model is assigned before Content is built because the terms view below takes
		// ViewModel.TermsOfServiceViewModel directly.
		ViewModel = new McsLetterConfigurationViewModel(serviceProvider);

		// A ReactiveUI command's Execute returns an observable that does nothing until subscribed.
		// The empty Subscribe starts loading without waiting for it, so the layout is built while
		// data arrives.
		ViewModel.LoadCommand.Execute().Subscribe();

		BindingContext = ViewModel;

		Title = TranslationService.Translate("McsLetterConfigurationTitle");


		// The spinner and the form grid share one cell and bind to the same busy flag, the form
		// through InvertedBoolConverter. Only one of them is visible at a time.
		Content = new Grid
		{
			Children =
			{
				new WaitSpinner
				{
					// The spinner animates permanently, and only its visibility binding decides
					// whether it is seen.
					IsRunning = true,
					VerticalOptions = LayoutOptions.Start
				}
				.Bind(IsVisibleProperty, nameof(IsBusy)),

				new Grid
				{
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					RowSpacing = 0,
					ColumnSpacing = 0,
					RowDefinitions = Rows.Define(Star, Auto),
					Children =
					{
						new ScrollView
						{
							// The Star row gives this scroll area whatever space the Auto-sized
							// payment bar in row 1 leaves. The choices scroll while the bar stays
							// in place.
							Content = new VerticalStackLayout
							{
								HorizontalOptions = LayoutOptions.Fill,
								VerticalOptions = LayoutOptions.Fill,
								Margin = new Thickness(16),
								Children =
								{
									new Label
									{
										Text = TranslationService.Translate("McsLetterConfigurationChooseFormat"),
										Style = LabelAppStyleSheet.TitleMediumLabelStyle,
										Margin = new Thickness(0,0,0,8)
									},
									new RadioButtonGroupView
									{
										Spacing = 8,
										Children =
										{
											new RadioSelectBox(serviceProvider)
											{
												// Both format boxes share the "Format" group.
												// IsChecked binds OneWayToSource, so B5Selected and
												// B4Selected receive the user's choice, but the view
												// model cannot preselect a box.
												Group="Format",
												Value = EMaximumDinSize.DIN_ISO_B5
											}
											.Row(0)
											.Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.B5Title))
											.Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.B5SubTitle))
											.Bind(RadioSelectBox.GlyphProperty, nameof(ViewModel.B5Glyph))
											.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty ,nameof(ViewModel.B5Selected),BindingMode.OneWayToSource),
											new RadioSelectBox(serviceProvider)
											{
												Group="Format",
												Value = EMaximumDinSize.DIN_ISO_B4
											}
											.Row(1)
											.Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.B4Title))
											.Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.B4SubTitle))
											.Bind(RadioSelectBox.GlyphProperty, nameof(ViewModel.B4Glyph))
											.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty ,nameof(ViewModel.B4Selected),BindingMode.OneWayToSource),
										}
									},

									new Label
									{
										Text = TranslationService.Translate("McsLetterConfigurationChooseDelivery"),
										Style = LabelAppStyleSheet.TitleMediumLabelStyle,
										Margin = new Thickness(0,16,0,8)
									},

									new RadioButtonGroupView
									{
										Spacing = 8,
										Children =
										{
											new RadioSelectBox(serviceProvider)
											{
												// The delivery boxes carry "A" and "B" as values and
												// set no group. Like the format boxes, they report
												// their checked state one way, into AmailSelected
												// and BmailSelected.
												Value = "A"
											}
											.Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.AmailTitle))
											.Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.AmailSubTitle))
											.Bind(RadioSelectBox.GlyphProperty, nameof(ViewModel.AmailGlyph))
											.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty ,nameof(ViewModel.AmailSelected),BindingMode.OneWayToSource),
											new RadioSelectBox(serviceProvider)
											{
												Value = "B"
											}
											.Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.BmailTitle))
											.Bind(RadioSelectBox.SubtitleProperty, nameof(ViewModel.BmailSubTitle))
											.Bind(RadioSelectBox.GlyphProperty, nameof(ViewModel.BmailGlyph))
											.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty ,nameof(ViewModel.BmailSelected),BindingMode.OneWayToSource),
										}
									},

									new TermsOfServiceView(ServiceProvider)
									{
										ViewModel = ViewModel.TermsOfServiceViewModel
									}
								}
							}
						}
						.Row(0),

						new VerticalStackLayout
						{
							VerticalOptions = LayoutOptions.End,
							Children =
							{
							   	new Separator(),
								new PaymentView(serviceProvider)
								{
									Margin = new Thickness(16,8)
								}
								.Bind(PaymentView.IsPrimaryButtonEnabledProperty, nameof(ViewModel.IsInputValid))
								.Bind(PaymentView.TotalAmountProperty, nameof(ViewModel.TotalAmount))
								.Bind(PaymentView.PaymentMethodsProperty, nameof(ViewModel.PaymentMethod))
								.Bind(PaymentView.IsBusyProperty, nameof(ViewModel.IsPayingBusy))
								.Bind(PaymentView.CommandProperty, nameof(ViewModel.PaymentCommand))
							}
						}
						.Row(1)
					}
				}
				.Bind(IsVisibleProperty, nameof(IsBusy), converter: new InvertedBoolConverter()),
			}
		};
	}
}
