using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView
{
    /// <summary>
    /// A horizontal carousel of cards on MAUI's carousel: cyclical when wanted, with or without
    /// the animation when the carousel moves on its own, and with the item events of the card
    /// library the widgets are written against.
    /// </summary>
    public class CarouselView : Microsoft.Maui.Controls.CarouselView
    {
        public static readonly BindableProperty IsVerticalSwipeEnabledProperty = BindableProperty.Create(
            nameof(IsVerticalSwipeEnabled), typeof(bool), typeof(CarouselView), true);

        public static readonly BindableProperty IsAutoNavigatingAnimationEnabledProperty = BindableProperty.Create(
            nameof(IsAutoNavigatingAnimationEnabled), typeof(bool), typeof(CarouselView), true,
            propertyChanged: (bindable, _, newValue) => ((CarouselView)bindable).IsScrollAnimated = (bool)newValue);

        private bool _isUserInteracting;

        public CarouselView(IServiceProvider serviceProvider)
        {
            CurrentItemChanged += OnCurrentItemChanged;
            Scrolled += OnScrolled;
        }

        public event CarouselViewItemAppearingHandler? ItemAppearing;

        public event CarouselViewItemAppearedHandler? ItemAppeared;

        public event CarouselViewItemDisappearingHandler? ItemDisappearing;

        public event CardsViewItemSwipedHandler? ItemSwiped;

        public event CarouselViewUserInteractedHandler? UserInteracted;

        /// <summary>
        /// Cards may also be swiped up or down (which the item events report as a swipe away).
        /// </summary>
        public bool IsVerticalSwipeEnabled
        {
            get => (bool)GetValue(IsVerticalSwipeEnabledProperty);
            set => SetValue(IsVerticalSwipeEnabledProperty, value);
        }

        /// <summary>
        /// Whether a move the carousel makes itself (not the user's) is animated.
        /// </summary>
        public bool IsAutoNavigatingAnimationEnabled
        {
            get => (bool)GetValue(IsAutoNavigatingAnimationEnabledProperty);
            set => SetValue(IsAutoNavigatingAnimationEnabledProperty, value);
        }

        /// <summary>
        /// After the last item the first follows again.
        /// </summary>
        public bool IsCyclical
        {
            get => Loop;
            set => Loop = value;
        }

        /// <summary>
        /// Keeps the type for the linker; nothing to do here.
        /// </summary>
        public static void Preserve()
        {
        }

        private void OnScrolled(object? sender, ItemsViewScrolledEventArgs e)
        {
            var status = _isUserInteracting ? UserInteractionStatus.Running : UserInteractionStatus.Started;
            _isUserInteracting = true;
            UserInteracted?.Invoke(this, new UserInteractedEventArgs(status, e.HorizontalDelta, Position));
        }

        private void OnCurrentItemChanged(object? sender, CurrentItemChangedEventArgs e)
        {
            var interactionType = _isUserInteracting ? InteractionType.User : InteractionType.Auto;
            var items = ItemsSource?.Cast<object?>().ToList() ?? [];
            var previousIndex = e.PreviousItem is null ? -1 : items.IndexOf(e.PreviousItem);
            var currentIndex = e.CurrentItem is null ? -1 : items.IndexOf(e.CurrentItem);
            var isNextSelected = currentIndex > previousIndex
                || (Loop && previousIndex == items.Count - 1 && currentIndex == 0);

            if (previousIndex >= 0)
            {
                ItemDisappearing?.Invoke(this, new ItemDisappearingEventArgs(interactionType, isNextSelected, previousIndex, e.PreviousItem));
                if (interactionType == InteractionType.User)
                {
                    ItemSwiped?.Invoke(this, new ItemSwipedEventArgs(isNextSelected ? ItemSwipeDirection.Left : ItemSwipeDirection.Right, previousIndex, e.PreviousItem));
                }
            }

            ItemAppearing?.Invoke(this, new ItemAppearingEventArgs(interactionType, isNextSelected, currentIndex, e.CurrentItem));
            ItemAppeared?.Invoke(this, new ItemAppearedEventArgs(interactionType, isNextSelected, currentIndex, e.CurrentItem));

            if (_isUserInteracting)
            {
                _isUserInteracting = false;
                UserInteracted?.Invoke(this, new UserInteractedEventArgs(UserInteractionStatus.Ended, 0, currentIndex));
            }
        }
    }
}
