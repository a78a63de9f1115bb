/*
 * Tab bar control that binds a row of tab headers and a stack of content views to the same Items
 * collection and shows only the selected item's view. A tap on a header or a change in the item
 * count sets SelectedIndex. Its change handler, UpdateSelectedIndex, then clears every IsSelected
 * flag, renumbers the items, marks the item at SelectedIndex and runs the disappearing and
 * appearing commands. Header and content visuals react through IsSelected bindings and triggers.
 * The header container is fixed in the constructor as a uniform layout or a horizontal stack
 * wrapped in a horizontal scroll view.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Controls.Layouts;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using ReactiveUI;
using static Microsoft.Maui.Devices.HapticFeedback;

namespace RenveRio.Mobile.Ui.Controls
{
	/// <summary>
	/// Represents the TabbarView.
	/// </summary>
	public partial class TabbarView : ContentView
	{
		#region Fields.

		private readonly ITranslationService _translationService;
		private readonly IDeviceInfo _deviceInfo;
		private readonly TabsLayout _tabsLayout;
		private readonly ScrollView _tabsScrollView;
		/// <summary>
		/// Header container with one generated child per item, so child n matches Items[n]; the tap
		/// handler also walks it to find the view to scroll to.
		/// </summary>
		private readonly View _tabsStackLayout;

		/// <summary>
		/// Gets or sets the items.
		/// </summary>
		/// <value>The items.</value>
		[AutoBindable]
		private readonly ObservableCollection<TabItem> _items;

		/// <summary>
		/// Gets or sets the selected tab index.
		/// </summary>
		/// <value>The selected tab index.</value>
		[AutoBindable(OnChanged = nameof(UpdateSelectedIndex))]
		private readonly int _selectedIndex;

		#endregion

		#region Constructors.

		/// <summary>
		/// Initializes a new instance of the <see cref="TabbarView"/> class.
		/// </summary>
		public TabbarView(IServiceProvider serviceProvider, TabsLayout tabsLayout = TabsLayout.Uniform)
		{
			// Both services are resolved up front because the item templates below read them each
			// time a header cell is built.
			_translationService = serviceProvider.GetRequiredService<ITranslationService>();
			_deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

			_tabsLayout = tabsLayout;

			// Each header cell holds a 2-high top line, 1-wide side lines at start and end, and a
			// centered wrapping title. Each part, and the cell itself, swaps between selected and
			// unselected styles through a trigger on IsSelected.
			var tabItemTemplate = new DataTemplate(() =>
			{
				var tabItemGrid = new Grid
				{
					Margin = new Thickness(0),
					Children =
					{
						new Grid
						{
							HeightRequest = 2,
							VerticalOptions = LayoutOptions.Start
						}.AddTrueFalseDataTrigger (new Binding
						{
							Path = nameof(TabItem.IsSelected)
						}, VisualElement.StyleProperty, ViewComponentAppStyleSheet.TabMainLineBoxSelectedStyle,
						ViewComponentAppStyleSheet.TabMainLineBoxUnselectedStyle),
						new Grid
						{
							WidthRequest = 1,
							HorizontalOptions = LayoutOptions.Start
						}.AddTrueFalseDataTrigger (new Binding
						{
							Path = nameof(TabItem.IsSelected)
						}, VisualElement.StyleProperty, ViewComponentAppStyleSheet.TabSideLineBoxSelectedStyle,
						ViewComponentAppStyleSheet.TabSideLineBoxUnselectedStyle),
						new Grid
						{
							WidthRequest = 1,
							HorizontalOptions = LayoutOptions.End
						}.AddTrueFalseDataTrigger (new Binding
						{
							Path = nameof(TabItem.IsSelected)
						}, VisualElement.StyleProperty, ViewComponentAppStyleSheet.TabSideLineBoxSelectedStyle,
						ViewComponentAppStyleSheet.TabSideLineBoxUnselectedStyle),
						new Label()
						{
							Padding = new Thickness(16),
							HorizontalOptions = LayoutOptions.Fill,
							HorizontalTextAlignment = TextAlignment.Center,
							VerticalOptions = LayoutOptions.Center,
							LineBreakMode = LineBreakMode.WordWrap
						}.Bind (nameof(TabItem.Title)).AddTrueFalseDataTrigger (new Binding
						{
							Path = nameof(TabItem.IsSelected)
						}, VisualElement.StyleProperty, LabelAppStyleSheet.LabelLargeLabelStyle,
						LabelAppStyleSheet.BodyMediumLabelStyle)
					}
				}.AddTrueFalseDataTrigger (new Binding
				{
					Path = nameof(TabItem.IsSelected)
				}, VisualElement.StyleProperty, ViewComponentAppStyleSheet.TabItemSelectedStyle,
				ViewComponentAppStyleSheet.TabItemUnselectedStyle).SetAccessibilityIsButton (true);

				// The screen-reader description passes Title, ItemIndex and ItemCount to a
				// translated format string. UpdateSelectedIndex fills in the numbers, so the third
				// of five tabs supplies 3 and 5.
				tabItemGrid.SetBinding(SemanticProperties.DescriptionProperty, new MultiBinding
                {
                    Bindings = new Collection<BindingBase>()
                    {
                        new Binding(nameof(TabItem.Title)),
                        new Binding(nameof(TabItem.ItemIndex)),
                        new Binding(nameof(TabItem.ItemCount))
                    },
					StringFormat = _translationService.Translate("A11YOptionXOfY")
                });

                // iOS exposes selection through the routing effect. Other platforms put the
                // translated "selected" text in the hint when IsSelected is true and null
                // otherwise.
                if (_deviceInfo.Platform == DevicePlatform.iOS)
				{
					tabItemGrid.Bind(AccessibilityRoutingEffect.IsSelectedProperty, nameof(TabItem.IsSelected));
				}
				else
				{
					tabItemGrid.Bind(SemanticProperties.HintProperty, nameof(TabItem.IsSelected),
						converter: new BooleanToStringConverter(_translationService.Translate("A11YSelected"), null) );
				}

				// The parameter is bound to the binding context itself, the TabItem, so the tap
				// handler knows which item was tapped.
				var tabItemTapGesture = new TapGestureRecognizer().Bind(TapGestureRecognizer.CommandParameterProperty, ".");

				tabItemTapGesture.Tapped += OnTabItemTapped;
				tabItemGrid.GestureRecognizers.Add(tabItemTapGesture);

				return tabItemGrid;
			});

			var stackLayoutMargin = new Thickness(16, 0);

			_tabsStackLayout = tabsLayout == TabsLayout.Uniform
				? new UniformLayout
				{
					Margin = stackLayoutMargin,
					BackgroundColor = Colors.Transparent
				}.Bind(BindableLayout.ItemsSourceProperty, nameof(Items), source: this)
				: new HorizontalStackLayout
				{
					Margin = stackLayoutMargin,
					BackgroundColor = Colors.Transparent
				}.Bind(BindableLayout.ItemsSourceProperty, nameof(Items), source: this);

			BindableLayout.SetItemTemplate(_tabsStackLayout, tabItemTemplate);

			// A content view is created for every item, and its visibility follows IsSelected, so
			// switching tabs only toggles visibility and never rebuilds a view.
			var contentItemTemplate = new DataTemplate(() =>
			{
				return new ContentView
				{
				}.Bind(View.VerticalOptionsProperty, nameof(TabItem.VerticalOptions))
				.Bind(View.HorizontalOptionsProperty, nameof(TabItem.HorizontalOptions))
				.Bind(ContentView.ContentProperty, nameof(TabItem.EventableView))
				.Bind(IsVisibleProperty, nameof(TabItem.IsSelected));
			});

			// With no row or column definitions, all content views share one cell and overlap,
			// with only the selected one visible.
			var tabsContentGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
			}.Bind(BindableLayout.ItemsSourceProperty, nameof(Items), source: this);

			BindableLayout.SetItemTemplate(tabsContentGrid, contentItemTemplate);

			// The scroll view is always built but is placed in the tree only in Scrollable mode.
			_tabsScrollView = new ScrollView
			{
				Orientation = ScrollOrientation.Horizontal,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				Content = _tabsStackLayout
			};

			var tabsGrid = new Grid
			{
				RowDefinitions = Rows.Define(Auto, Star),
				VerticalOptions = LayoutOptions.Fill,
				ColumnSpacing = 0,
				RowSpacing = 0,
				Children =
				{
					new Grid
					{
						Children =
						{
							{ new Separator { VerticalOptions = LayoutOptions.End } },
							_tabsLayout == TabsLayout.Scrollable ? _tabsScrollView : _tabsStackLayout
						}
					}.Row(0),
					tabsContentGrid.Row(1)
				}
			};

			Content = tabsGrid;

			// When the count changes, an index past the end is clamped. For example, with 5 items
			// and SelectedIndex 4, removing one gives count 4, so SelectedIndex becomes 3. Its
			// change handler reselects, and the return skips a second update.
			this.WhenAnyValue(i => i.Items.Count).Subscribe((_) =>
			{
				var itemsCount = Items?.Count ?? 0;

				if (itemsCount > 0 && SelectedIndex >= itemsCount)
				{
					// Setting the index reruns the selection through its change handler.
					SelectedIndex = itemsCount - 1;
					return;
				}

				UpdateSelectedIndex();
			});
		}

		#endregion

		#region Methods.

		private void UpdateSelectedIndex()
		{
			// With no items there is nothing to select, so the flags and commands are left as they
			// are.
			if (Items?.Any() != true)
			{
				return;
			}

			// The currently selected item gets its disappearing command before its flag is
			// cleared, so only the outgoing tab is notified.
			Items.ForEach((item) =>
			{
				if (item.IsSelected)
				{
					item.EventableView?.OnDisappearingCommand?.Execute(null);
				}

				item.IsSelected = false;
			});

			try {
				var itemsCount = Items.Count;

				// Positions are 1-based for the accessibility text: n = 0 gets ItemIndex 1.
				for (int n = 0; n < itemsCount; n++) {
					Items[n].ItemIndex = n + 1;
					Items[n].ItemCount = itemsCount;
				}
			} catch
            {
			}

            // SelectedIndex must lie between 0 and Count - 1 here. The count subscription clamps
            // only the upper end.
            var selectedItem = Items.ElementAt(SelectedIndex);

			selectedItem.IsSelected = true;
			selectedItem.EventableView?.OnAppearingCommand?.Execute(null);

			// A click haptic fires on every selection update, including updates caused by
			// collection changes.
			Perform(HapticFeedbackType.Click);
		}

		private void OnTabItemTapped(object? sender, TappedEventArgs e)
		{
			if (e.Parameter is not TabItem tappedTabItem)
			{
				return;
			}

			// With a null Items collection, selection falls back to the first tab.
			SelectedIndex = Items?.IndexOf(tappedTabItem) ?? 0;

			if (_tabsLayout != TabsLayout.Scrollable)
			{
				return;
			}

			// The header layout is enumerated as its child views, which follow Items order because
			// they are generated from it.
			if (_tabsStackLayout is not IEnumerable<IView> _tabsStackViews)
			{
				return;
			}			

			if (_tabsStackViews.ElementAt(SelectedIndex) is Element element)
			{
				// The scroll is started without being awaited, so the animation runs after the
				// handler returns.
				_tabsScrollView.ScrollToAsync(element, ScrollToPosition.MakeVisible, true);
			}
		}

		#endregion

		public enum TabsLayout
		{
			Uniform,
			Scrollable
		}
	}
}
