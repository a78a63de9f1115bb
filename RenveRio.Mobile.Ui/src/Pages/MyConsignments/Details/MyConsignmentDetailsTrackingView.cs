/*
 * Builds, in code, the tracking-history section of a consignment details page. It is bound to a
 * view model supplied by the parent as binding context. The view model's GroupedEvents list feeds
 * a bindable stack of group cells. A "show more" row and a "show less" row swap on
 * IsTrackerExpanded, and a tap anywhere in the section runs ToggleShowMoreCommand. The section is
 * hidden when IsViewVisible is false or when GroupedEvents is null or empty. Whenever the history
 * stack's height changes, the view re-measures itself.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentDetailsTrackingView : ContentView
{
	private readonly IServiceProvider _serviceProvider;
	private readonly ITranslationService TranslationService;
	/// <summary>
	/// Assigned inside CreateView, so it is only set once Content has been built.
	/// </summary>
	private VerticalStackLayout _historyLayout;

	public MyConsignmentDetailsTrackingView(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
		TranslationService = serviceProvider.GetRequiredService<ITranslationService>();
		// Content must be built here, before the subscription below, because that subscription
		// reads _historyLayout.Height.
		Content = CreateView();

		try
		{
			// Each height change of the history stack calls Invalidate. If setting up the
			// subscription fails, the error is logged and construction goes on without it.
			this.WhenAnyValue(x => x._historyLayout.Height)
				.Subscribe(_ => Invalidate());
		}
		catch (Exception ex)
		{
			// The logger is resolved only when an error occurs. If none is registered, the error
			// is silently dropped.
			_serviceProvider.GetService<ILogger<MyConsignmentDetailsTrackingView>>()?.LogError(ex, "Error in MyConsignmentDetailsTrackingView");
		}
	}

	private Layout CreateView() => new Grid
	{
		Children =
		{
			new VerticalStackLayout
			{
				Spacing = 20,
				Children =
				{
					new Separator(),

					new VerticalStackLayout
					{
						Margin = new Thickness(16, 0),
						Children =
						{
							(_historyLayout = new VerticalStackLayout
							{
								VerticalOptions = LayoutOptions.Start,
								HorizontalOptions = LayoutOptions.Fill,
								Margin = new Thickness(0),
								Spacing = 0
							})
							.Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsTrackingViewModel.GroupedEvents))
							.Invoke(layout => BindableLayout.SetItemTemplate(layout, new DataTemplate(() =>
							{
								// Each group item gets its own cell view built from the same
								// service provider. A hidden group stays in the list and only its
								// cell's visibility changes.
								var va = new MyConsignmentsEventGroupCellView(_serviceProvider);

								va.Bind(IsVisibleProperty, nameof(MyConsignmentsEventGroupCellViewModel.IsVisible));

								return va;
							}))),
							
							new Grid
							{
								Children =
								{
									new Grid
									{
										// The icon takes its natural width in the Auto column, and
										// the label fills the rest.
										ColumnDefinitions = Columns.Define(Auto, Star),

										HorizontalOptions = LayoutOptions.Start,
										VerticalOptions = LayoutOptions.Start,

										Children =
										{
											new PostIcon
											{
												// The icon and label of both toggle rows are removed
												// from the accessibility tree.
												VerticalOptions = LayoutOptions.Center,
												Glyph = "T",
												GlyphColor = StyleConstants.LabelColorDisabled,
												GlyphColorDark = StyleConstants.LabelColorDisabledDark,
												GlyphSize = 24
											}
											.Column(0)
											.Invoke(x => AutomationProperties.SetIsInAccessibleTree(x, false)),

											new Label
											{
												VerticalOptions = LayoutOptions.Center,
												Text = TranslationService.Translate("MyConsignmentDetailsShowMore"),
												Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
											}
											.Column(1)
											.Invoke(x => AutomationProperties.SetIsInAccessibleTree(x, false)),
										}
									}
									.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsTrackingViewModel.IsTrackerExpanded), converter: new InvertedBoolConverter()),

									new Grid
									{
										ColumnDefinitions = Columns.Define(Auto, Star),

										HorizontalOptions = LayoutOptions.Start,
										VerticalOptions = LayoutOptions.Start,

										Children =
										{
											new PostIcon
											{
												// This row shows only when IsTrackerExpanded is
												// true, while its sibling uses the inverted value,
												// so exactly one row is visible. The pair is hidden
												// when IsExpandable is false.
												VerticalOptions = LayoutOptions.Center,
												Glyph = "U",
												GlyphColor = StyleConstants.LabelColorDisabled,
												GlyphColorDark = StyleConstants.LabelColorDisabledDark,
												GlyphSize = 24
											}
											.Column(0)
											.Invoke(x => AutomationProperties.SetIsInAccessibleTree(x, false)),

											new Label
											{
												VerticalOptions = LayoutOptions.Center,
												Text = TranslationService.Translate("MyConsignmentDetailsShowLess"),
												Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
											}
											.Column(1)
											.Invoke(x => AutomationProperties.SetIsInAccessibleTree(x, false)),
										}
									}
									.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsTrackingViewModel.IsTrackerExpanded))
								}
							}
							.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsTrackingViewModel.IsExpandable))
						}
					},

					new Separator()
				}
			}
			.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsTrackingViewModel.GroupedEvents), converter: new IsListNotNullOrEmptyConverter())
			.BindTapGesture(nameof(MyConsignmentDetailsTrackingViewModel.ToggleShowMoreCommand))
		}
	}
	.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsTrackingViewModel.IsViewVisible));

	/// <summary>
	/// Exceptions from re-measuring are logged instead of reaching the height subscription.
	/// </summary>
	private void Invalidate()
	{
		try
		{
			// Makes the layout system measure this view again, so the parent can resize it when
			// history groups are shown or hidden.
			InvalidateMeasure();
		}
		catch (Exception ex)
		{
			_serviceProvider.GetService<ILogger<MyConsignmentDetailsTrackingView>>()?.LogError(ex, "Error in MyConsignmentDetailsTrackingView.Invalidate");
		}
	}
}
