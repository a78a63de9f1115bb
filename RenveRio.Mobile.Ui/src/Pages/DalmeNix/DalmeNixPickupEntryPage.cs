/*
 * Builds a pickup page in code that creates its view model, starts that model's load command and
 * then lays out controls bound to the view model's properties. A two-row grid stacks a busy
 * spinner, a title, three warning banners and the consignment cards in the top row. The bottom row
 * holds either the cancel/login buttons or a payment view, chosen by PaymentNeeded, plus a
 * one-pixel border handed to the view model as its toast control. ViewModel must be assigned
 * before SetupLayout runs, because the card template and the list's items source read it.
 */
using System;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.ViewModel.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixPickupEntryPage : BaseDalmeNixPage<DalmeNixPickupEntryViewModel>, IOnRemovePage
{
	/// <summary>
	/// Fixed to true; the constructor assigns AnalyticsPageName itself once loading emits.
	/// </summary>
	public bool SetsOwnAnalyticsPageName { get; } = true;
	public DalmeNixPickupEntryPage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		// Created before SetupLayout, because the card bindings use ViewModel as their source and
		// the list takes MyConsignments from it.
		ViewModel = new DalmeNixPickupEntryViewModel(serviceProvider, AdditionalAnalyticsData);
		// Subscribing starts the load; the analytics name is set only when the command emits a
		// result, so a load that yields nothing leaves it unset.
		ViewModel.LoadCommand.Execute().Subscribe(_ => { AnalyticsPageName = "mp24-payment-withdrawal"; });
		SetupLayout();
	}

	private void SetupLayout()
	{
		Title = TranslationService.Translate("DalmeNixPickupEntryTitle");
		// A transparent, one-pixel-high strip pinned to the bottom of row 1, given to the view
		// model at the end of SetupLayout to serve as the toast control.
		Border toast = new Border
		{
			BackgroundColor = AppColors.Transparent,
			HeightRequest = 1,
			VerticalOptions = LayoutOptions.End,
		};
		// Row 0 (Star) overlays the spinner and the content stack. Row 1 (Auto) overlays the
		// toast, the button stack and the payment view, and the inverted converter keeps exactly
		// one of the last two visible.
		PostScrollView scrollView = new PostScrollView
		{
			Margin = 16,
			Content = new Grid
			{
				RowDefinitions = Rows.Define(Star, Auto),
				Children =
				{
					new Border
					{
						// The spinner and its border both bind IsVisible to IsBusy, so the border
						// takes no space while nothing is loading.
						BackgroundColor = AppColors.Transparent,
						Content = new WaitSpinner(150, 40) { Margin = new Thickness(16, 32), IsRunning = true }
							.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy))
					}
						.Top().Row(0)
						.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),
					new VerticalStackLayout
					{
						Children =
						{
							new Label { Style = LabelAppStyleSheet.TitleLargeLabelStyle }
								.Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded), converter: new InvertedBoolConverter())
								.Bind(Label.TextProperty, nameof(ViewModel.Title)),
							new InfoView
							{
								Margin = new Thickness(0, 0, 0,8),
								InfoColor = AppColors.SignalWarning,
								Title = TranslationService.Translate("DalmeNixPickupLoginTitle"),
								SubTitle = TranslationService.Translate("DalmeNixPickupLoginMessage")
							}
								.Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded)),
							new InfoView
							{
								Margin = new Thickness(0, 0, 0,8),
								InfoColor = AppColors.SignalWarning,
								Title = TranslationService.Translate("DalmeNixPickupSignTitle"),
								SubTitle = TranslationService.Translate("DalmeNixPickupSignMessage")
							}
								.Bind(IsVisibleProperty, nameof(ViewModel.SignNeeded)),
							new InfoView
							{
								Margin = new Thickness(0, 0, 0,8),
								InfoColor = AppColors.SignalWarning,
								Title = TranslationService.Translate("DalmeNixPickupOpenTaxesTitle"),
								SubTitle = TranslationService.Translate("DalmeNixPickupOpenTaxesSubtitle")
							}
								.Bind(IsVisibleProperty, nameof(ViewModel.PaymentNeeded)),
							GetConsignmentListView(),
						}
					}.Row(0),
					toast.Row(1),
					new VerticalStackLayout
					{
						Children =
						{
							new SecondaryButton
							{
								// The cancel button shows whenever PaymentNeeded is false; the
								// login button below it also needs LoginNeeded.
								Text = TranslationService.Translate("DalmeNixPickupAbort"),
								Margin = new Thickness(0, 0, 0, 8)
							}
								.Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand)),
							new PrimaryButton(ServiceProvider) { Text = TranslationService.Translate("DalmeNixPickupLogin") }
								.Bind(Button.CommandProperty, nameof(ViewModel.LoginCommand))
								.Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded))
						}
					}
						.Row(1)
						.Bind(IsVisibleProperty, nameof(ViewModel.PaymentNeeded), converter: new InvertedBoolConverter()),
					new PaymentView(ServiceProvider)
					{
						VerticalOptions = LayoutOptions.End,
					}
						.Row(1)
						.Bind(IsVisibleProperty, nameof(ViewModel.PaymentNeeded))
						.Bind(PaymentView.TotalAmountProperty, nameof(ViewModel.TotalTaxAmountText))
						.Bind(PaymentView.PaymentMethodsProperty, nameof(ViewModel.PaymentMethod))
						.Bind(PaymentView.CommandProperty, nameof(ViewModel.PaymentCommand))
				}
			}
		};
		// Assigning Content after the whole tree is built means the toast border already belongs
		// to the page when the view model receives it.
		Content = scrollView;
		if (ViewModel is not null)
			ViewModel.ToastControl = toast;
	}

	private View GetConsignmentListView()
	{
		// Display values bind to each ConsignmentItem, while the commands bind with ViewModel as
		// source, so every card calls the same page-level commands. The icon and the primary
		// action both run OpenCompartmentCommand.
		var template = new DataTemplate(() => new VerticalStackLayout
		{
			Children =
			{
				new CardView(ServiceProvider)
					.Bind(CardView.GlyphProperty, "Glyph")
					.Bind(CardView.TitleProperty, "Title")
					.Bind(CardView.SubtitleProperty, "Subtitle")
					.Bind(CardView.PrimaryCommandTextProperty, nameof(ConsignmentItem.PrimaryCommandText))
					.Bind(CardView.SecondaryCommandTextProperty, nameof(ConsignmentItem.SecondaryCommandText))
					.Bind(CardView.SubTextsProperty, "SubTexts")
					.Bind(CardView.PrimaryCommandProperty, nameof(ViewModel.OpenCompartmentCommand), source: ViewModel)
					.Bind(CardView.SecondaryCommandProperty, nameof(ViewModel.RefuseCommand), source: ViewModel)
					.Bind(CardView.IconCommandProperty, nameof(ViewModel.OpenCompartmentCommand), source: ViewModel)
			}
		});
		var consignmentListView = new VerticalStackLayout();
		// The items source is set once to the current collection instance; if the view model later
		// replaces MyConsignments, the list keeps the old one, and a null ViewModel yields an
		// empty list.
		BindableLayout.SetItemsSource(consignmentListView, ViewModel?.MyConsignments);
		BindableLayout.SetItemTemplate(consignmentListView, template);
		return consignmentListView;
	}
}
