// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): which property a
// Bind(path) or BindCommand(path) call targets when the caller names none.
namespace CommunityToolkit.Maui.Markup;

/// <summary>The default bindable property and the command properties of the MAUI controls.</summary>
public static class DefaultBindableProperties
{
	static readonly Dictionary<Type, BindableProperty> defaultProperties = new()
	{
		[typeof(ActivityIndicator)] = ActivityIndicator.IsRunningProperty,
		[typeof(BackButtonBehavior)] = BackButtonBehavior.CommandProperty,
		[typeof(BaseShellItem)] = BaseShellItem.TitleProperty,
		[typeof(Border)] = Border.ContentProperty,
		[typeof(BoxView)] = BoxView.ColorProperty,
		[typeof(Button)] = Button.CommandProperty,
		[typeof(CarouselView)] = ItemsView.ItemsSourceProperty,
		[typeof(CheckBox)] = CheckBox.IsCheckedProperty,
		[typeof(CollectionView)] = ItemsView.ItemsSourceProperty,
		[typeof(ContentPage)] = Page.TitleProperty,
		[typeof(ContentView)] = ContentView.ContentProperty,
		[typeof(DatePicker)] = DatePicker.DateProperty,
		[typeof(Editor)] = Editor.TextProperty,
		[typeof(Entry)] = Entry.TextProperty,
		[typeof(EntryCell)] = EntryCell.TextProperty,
		[typeof(FlyoutPage)] = Page.TitleProperty,
		[typeof(Image)] = Image.SourceProperty,
		[typeof(ImageButton)] = ImageButton.CommandProperty,
		[typeof(ImageCell)] = ImageCell.ImageSourceProperty,
		[typeof(ItemsView)] = ItemsView.ItemsSourceProperty,
		[typeof(Label)] = Label.TextProperty,
		[typeof(ListView)] = ListView.ItemsSourceProperty,
		[typeof(MenuItem)] = MenuItem.CommandProperty,
		[typeof(NavigationPage)] = Page.TitleProperty,
		[typeof(Page)] = Page.TitleProperty,
		[typeof(Picker)] = Picker.SelectedIndexProperty,
		[typeof(ProgressBar)] = ProgressBar.ProgressProperty,
		[typeof(RadioButton)] = RadioButton.IsCheckedProperty,
		[typeof(RefreshView)] = RefreshView.CommandProperty,
		[typeof(SearchBar)] = SearchBar.SearchCommandProperty,
		[typeof(SearchHandler)] = SearchHandler.QueryProperty,
		[typeof(Slider)] = Slider.ValueProperty,
		[typeof(Span)] = Span.TextProperty,
		[typeof(Stepper)] = Stepper.ValueProperty,
		[typeof(SwipeGestureRecognizer)] = SwipeGestureRecognizer.CommandProperty,
		[typeof(SwipeItem)] = MenuItem.CommandProperty,
		[typeof(SwipeItemView)] = SwipeItemView.CommandProperty,
		[typeof(Switch)] = Switch.IsToggledProperty,
		[typeof(SwitchCell)] = SwitchCell.OnProperty,
		[typeof(TabbedPage)] = Page.TitleProperty,
		[typeof(TapGestureRecognizer)] = TapGestureRecognizer.CommandProperty,
		[typeof(TextCell)] = TextCell.TextProperty,
		[typeof(TimePicker)] = TimePicker.TimeProperty,
		[typeof(ToolbarItem)] = MenuItem.CommandProperty,
		[typeof(WebView)] = WebView.SourceProperty,
	};

	static readonly Dictionary<Type, (BindableProperty Command, BindableProperty? Parameter)> commandProperties = new()
	{
		[typeof(BackButtonBehavior)] = (BackButtonBehavior.CommandProperty, BackButtonBehavior.CommandParameterProperty),
		[typeof(Button)] = (Button.CommandProperty, Button.CommandParameterProperty),
		[typeof(CheckBox)] = (CheckBox.CommandProperty, CheckBox.CommandParameterProperty),
		[typeof(ImageButton)] = (ImageButton.CommandProperty, ImageButton.CommandParameterProperty),
		[typeof(ItemsView)] = (ItemsView.RemainingItemsThresholdReachedCommandProperty, ItemsView.RemainingItemsThresholdReachedCommandParameterProperty),
		[typeof(ListView)] = (ListView.RefreshCommandProperty, null),
		[typeof(MenuItem)] = (MenuItem.CommandProperty, MenuItem.CommandParameterProperty),
		[typeof(RefreshView)] = (RefreshView.CommandProperty, RefreshView.CommandParameterProperty),
		[typeof(SearchBar)] = (SearchBar.SearchCommandProperty, SearchBar.SearchCommandParameterProperty),
		[typeof(SelectableItemsView)] = (SelectableItemsView.SelectionChangedCommandProperty, SelectableItemsView.SelectionChangedCommandParameterProperty),
		[typeof(SwipeGestureRecognizer)] = (SwipeGestureRecognizer.CommandProperty, SwipeGestureRecognizer.CommandParameterProperty),
		[typeof(SwipeItemView)] = (SwipeItemView.CommandProperty, SwipeItemView.CommandParameterProperty),
		[typeof(TapGestureRecognizer)] = (TapGestureRecognizer.CommandProperty, TapGestureRecognizer.CommandParameterProperty),
		[typeof(TextCell)] = (TextCell.CommandProperty, TextCell.CommandParameterProperty),
	};

	/// <summary>The default property of <typeparamref name="TBindable"/> or of its nearest known base type.</summary>
	public static BindableProperty GetDefaultProperty<TBindable>() where TBindable : BindableObject
		=> Find(defaultProperties, typeof(TBindable))
			?? throw new ArgumentException($"No default bindable property is registered for {typeof(TBindable)}; name the property in Bind.");

	/// <summary>The command and command parameter properties of <typeparamref name="TBindable"/> or of its nearest known base type.</summary>
	public static (BindableProperty CommandProperty, BindableProperty? ParameterProperty) GetCommandAndCommandParameterProperty<TBindable>() where TBindable : BindableObject
	{
		for (var type = typeof(TBindable); type is not null; type = type.BaseType)
		{
			if (commandProperties.TryGetValue(type, out var properties))
			{
				return properties;
			}
		}
		throw new ArgumentException($"No command property is registered for {typeof(TBindable)}.");
	}

	static BindableProperty? Find(Dictionary<Type, BindableProperty> map, Type type)
	{
		for (var current = type; current is not null; current = current.BaseType)
		{
			if (map.TryGetValue(current, out var property))
			{
				return property;
			}
		}
		return null;
	}
}
