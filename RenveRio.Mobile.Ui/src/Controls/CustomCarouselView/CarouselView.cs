using System.Collections;
using System.Collections.Specialized;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Utility;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView
{
    /// <summary>
    /// Shows one item of <see cref="ItemsSource"/> at a time, built from <see cref="ItemTemplate"/>
    /// (a selector picks the template per item). A swipe to the left shows the next item, a swipe to
    /// the right the previous one; with <see cref="IsCyclical"/> the last item is followed by the
    /// first. A linked <see cref="IndicatorView"/> shows the number of items and the current one.
    /// </summary>
    public class CarouselView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselView), null,
            propertyChanged: (bindable, oldValue, newValue) =>
                ((CarouselView)bindable).OnItemsSourceChanged(oldValue as IEnumerable, newValue as IEnumerable));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselView), null,
            propertyChanged: (bindable, _, _) => ((CarouselView)bindable).ShowSelectedItem());

        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(CarouselView), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, _, _) => ((CarouselView)bindable).ShowSelectedItem());

        public static readonly BindableProperty IsCyclicalProperty = BindableProperty.Create(
            nameof(IsCyclical), typeof(bool), typeof(CarouselView), false);

        public static readonly BindableProperty IsVerticalSwipeEnabledProperty = BindableProperty.Create(
            nameof(IsVerticalSwipeEnabled), typeof(bool), typeof(CarouselView), true);

        public static readonly BindableProperty IsAutoNavigatingAnimationEnabledProperty = BindableProperty.Create(
            nameof(IsAutoNavigatingAnimationEnabled), typeof(bool), typeof(CarouselView), true);

        public static readonly BindableProperty IndicatorViewProperty = BindableProperty.Create(
            nameof(IndicatorView), typeof(IndicatorView), typeof(CarouselView), null,
            propertyChanged: (bindable, oldValue, newValue) =>
                ((CarouselView)bindable).LinkIndicator(oldValue as IndicatorView, newValue as IndicatorView));

        /// <summary>
        /// Registered by UseCarouselView; without it, item changes are not animated.
        /// </summary>
        private readonly IAnimationsChecker _animationsChecker;
        private List<object> _items = new();
        private bool _isUserInteraction;

        public CarouselView(IServiceProvider serviceProvider)
        {
            _animationsChecker = serviceProvider.GetService<IAnimationsChecker>();

            GestureRecognizers.Add(new SwipeGestureRecognizer
            {
                Direction = SwipeDirection.Left,
                Command = new Command(() => Navigate(1))
            });
            GestureRecognizers.Add(new SwipeGestureRecognizer
            {
                Direction = SwipeDirection.Right,
                Command = new Command(() => Navigate(-1))
            });
        }

        /// <summary>
        /// Keeps the type for the linker; nothing to do here.
        /// </summary>
        public static void Preserve()
        {
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// Index of the item shown; kept within the items when they change.
        /// </summary>
        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public bool IsCyclical
        {
            get => (bool)GetValue(IsCyclicalProperty);
            set => SetValue(IsCyclicalProperty, value);
        }

        /// <summary>
        /// Whether up and down swipes reach the items; only left and right swipes navigate.
        /// </summary>
        public bool IsVerticalSwipeEnabled
        {
            get => (bool)GetValue(IsVerticalSwipeEnabledProperty);
            set => SetValue(IsVerticalSwipeEnabledProperty, value);
        }

        /// <summary>
        /// Whether an item shown by a change of <see cref="SelectedIndex"/> that no swipe made fades in.
        /// </summary>
        public bool IsAutoNavigatingAnimationEnabled
        {
            get => (bool)GetValue(IsAutoNavigatingAnimationEnabledProperty);
            set => SetValue(IsAutoNavigatingAnimationEnabledProperty, value);
        }

        public IndicatorView IndicatorView
        {
            get => (IndicatorView)GetValue(IndicatorViewProperty);
            set => SetValue(IndicatorViewProperty, value);
        }

        /// <summary>
        /// Moves by <paramref name="step"/> items; past either end it wraps around when cyclical and
        /// stays put otherwise.
        /// </summary>
        private void Navigate(int step)
        {
            if (_items.Count == 0)
                return;

            var index = SelectedIndex + step;
            if (index < 0 || index >= _items.Count)
            {
                if (!IsCyclical)
                    return;

                index = (index % _items.Count + _items.Count) % _items.Count;
            }

            _isUserInteraction = true;
            try
            {
                SelectedIndex = index;
            }
            finally
            {
                _isUserInteraction = false;
            }
        }

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnItemsChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnItemsChanged;

            ReloadItems();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => ReloadItems();

        private void ReloadItems()
        {
            _items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();

            var index = Math.Clamp(SelectedIndex, 0, Math.Max(_items.Count - 1, 0));
            if (index != SelectedIndex)
                SelectedIndex = index;
            else
                ShowSelectedItem();
        }

        private void ShowSelectedItem()
        {
            if (_items.Count == 0 || ItemTemplate is null || SelectedIndex < 0 || SelectedIndex >= _items.Count)
            {
                Content = null;
                return;
            }

            var item = _items[SelectedIndex];
            var template = ItemTemplate is DataTemplateSelector selector
                ? selector.SelectTemplate(item, this)
                : ItemTemplate;
            var view = template?.CreateContent() switch
            {
                View created => created,
                ViewCell cell => cell.View,
                _ => null
            };
            if (view is null)
            {
                Content = null;
                return;
            }

            view.BindingContext = item;
            Content = view;

            if (!_isUserInteraction && IsAutoNavigatingAnimationEnabled && _animationsChecker?.AreAnimationsEnabled == true)
            {
                view.Opacity = 0;
                view.FadeTo(1, 250);
            }
        }

        /// <summary>
        /// The indicator takes its dots from the items and follows the shown item; a tap on a dot
        /// shows that item.
        /// </summary>
        private void LinkIndicator(IndicatorView oldIndicator, IndicatorView newIndicator)
        {
            if (oldIndicator != null)
            {
                oldIndicator.RemoveBinding(IndicatorView.ItemsSourceProperty);
                oldIndicator.RemoveBinding(IndicatorView.PositionProperty);
            }

            if (newIndicator != null)
            {
                newIndicator.SetBinding(IndicatorView.ItemsSourceProperty, new Binding(nameof(ItemsSource), source: this));
                newIndicator.SetBinding(IndicatorView.PositionProperty, new Binding(nameof(SelectedIndex), BindingMode.TwoWay, source: this));
            }
        }
    }
}
