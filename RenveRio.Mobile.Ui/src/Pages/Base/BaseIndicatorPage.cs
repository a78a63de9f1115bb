/*
 * Builds a paged screen: a scrolling column holds subclass content followed by a bar-style
 * position indicator, and a subclass footer sits in a second row below it. The indicator is bound
 * to the view model's Pages collection and Position, so the view model decides how many bars there
 * are and which one is selected. It is hidden when a screen reader is on and kept out of the
 * accessibility tree. Subclasses supply both parts through GetIndicatorContent and GetFooter,
 * which this constructor calls before any derived constructor body runs.
 */
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Ui.Controls;
using CommunityToolkit.Maui.Markup;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using RenveRio.Mobile.Ui.Extensions;

namespace RenveRio.Mobile.Ui.Pages.Base
{
    public abstract class BaseIndicatorPage<TViewModel> : BasePage<TViewModel> where TViewModel : BaseIndicatorViewModel, IDisposable
    {
        /// <summary>
        /// This class leaves it null; a derived page can store a view here.
        /// </summary>
        protected View FirstFocusableView;
        protected BaseIndicatorPage(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            // Visibility is read once at construction, so switching the screen reader on or off
            // later does not show or hide the indicator. IsEnabled is false, so it only displays
            // the bound Position.
            var indicatorView = new IndicatorView
            {
                IsVisible = !PlatformFeatures.IsScreenReaderEnabled(),
                Margin = new(0, 32, 0, 0),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                IndicatorColor = AppColors.Black40,
                SelectedIndicatorColor = AppColors.PostYellow,
                IsEnabled = false,
                IndicatorTemplate = new DataTemplate(() =>
                {
                    // Each bar is a Border that is 16x4 in the Normal state and 16x8 in the
                    // Selected state. The current page's bar is twice as tall, and every bar keeps
                    // the same width so the row does not shift sideways.
                    var indicator = new Border().AddVisualState(new VisualState()
                    {
                        TargetType = typeof(Border),
                        Name = VisualStateManager.CommonStates.Normal,
                        Setters =
                        {
                            new Setter()
                            {
                                Property = VisualElement.WidthRequestProperty,
                                Value = 16
                            },
                            new Setter()
                            {
                                Property = VisualElement.HeightRequestProperty,
                                Value = 4
                            },
                        }
                    })
                            .AddVisualState(new VisualState()
                            {
                                TargetType = typeof(Border),
                                Name = VisualStateManager.CommonStates.Selected,
                                Setters =
                                    {
                                        new Setter()
                                        {
                                            Property = VisualElement.WidthRequestProperty,
                                            Value = 16
                                        },
                                        new Setter()
                                        {
                                            Property = VisualElement.HeightRequestProperty,
                                            Value = 8
                                        }
                                    }
                            });

                    return indicator;
                })
            }.Bind(IndicatorView.ItemsSourceProperty, nameof(BaseIndicatorViewModel.Pages))
            .Bind(IndicatorView.PositionProperty, nameof(BaseIndicatorViewModel.Position))
            .Bind(IndicatorView.CountProperty,
                        nameof(BaseIndicatorViewModel.Pages),
                        convert: (IReadOnlyCollection<IBaseIndicatorPageConfiguration> pages) => pages?.Count)
            .SetAccessibilityIsInAccessibleTree(false);

            // Row 0 (Star) takes all leftover height and scrolls, while row 1 (Auto) is sized to
            // the footer. The footer therefore stays on screen however long the content is.
            Content = new Grid
            {
                RowDefinitions = Rows.Define(
                    Star,
                    Auto),

                Children =
                {
                new PostScrollView
                {
                    // The indicator comes after the content inside the scroll view, so it scrolls
                    // with the content rather than staying fixed.
                    Content = new VerticalStackLayout
                    {
                        Padding = new(16, 0, 16, 8),
                        VerticalOptions = LayoutOptions.Start,
                        Children =
                        {
                            GetIndicatorContent(),
                            indicatorView
                        }
                    }
                }.Row(0),

                new Grid
                    {
                        Padding = new(16, 0, 16, 8),
                        Children = { GetFooter()}
                    }.Row(1)
                }
            };
        }
        /// <summary>
        /// Called from the base constructor, so it must not depend on fields that a derived
        /// constructor sets.
        /// </summary>
        protected abstract View GetIndicatorContent();
        /// <summary>
        /// Also called during base construction; the returned view is wrapped in a padded grid in
        /// the auto-sized bottom row.
        /// </summary>
        protected abstract View GetFooter();
    }
}
