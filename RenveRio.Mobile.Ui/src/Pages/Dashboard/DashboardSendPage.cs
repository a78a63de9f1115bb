/*
 * Builds the send dashboard screen as a two-row scrollable grid holding a faded image, a prices
 * widget and the dashboard cards. The construction order is the same as on the receive page: view
 * model, load command, widget binding, then layout. There is no search block and there are no
 * appearing hooks.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Widgets.ExpandableWidgets;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Dashboard
{
    public class DashboardSendPage : BaseDashboardPage<DashboardSendViewModel>
    {
        public ExpandablePricesWidgetView ExpandablePricesWidget { get; set; }

        public DashboardSendPage(System.IServiceProvider serviceProvider) : base(serviceProvider)
        {
            ViewModel = new DashboardSendViewModel(serviceProvider);

            // The load subscription is disposed with the page's SubscriptionDisposables.
            _ = ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

            // The widget's visibility follows the view model's IsDashboardVisible.
            ExpandablePricesWidget =
                new ExpandablePricesWidgetView(ServiceProvider).Bind(
                    ExpandablePricesWidgetView.IsWidgetVisibleProperty,
                    nameof(ViewModel.IsDashboardVisible),
                    source: ViewModel);

            Title = TranslationService.Translate("DashboardSendTitle");

            // Rows are Star and Auto. The image spans both rows behind the widget in row 0 and the
            // cards in row 1, which are pinned to the bottom.
            Content = new PostScrollView
            {
                VerticalOptions = LayoutOptions.Fill,
                Content = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = Rows.Define(Star, Auto),
                    Children =
                    {
                        new Image
                        {
                            Source = "send",
                            HorizontalOptions = LayoutOptions.End,
                            VerticalOptions = LayoutOptions.Start,
                            Margin = new Thickness(0, 64, 0, 0),
                            Opacity = 0.8,
                        }.Row(0).RowSpan(2),

                        ExpandablePricesWidget.Row(0),

                        new DashboardCardView
                        {
                            Margin = new Thickness(16, 8, 16, 16),
                            VerticalOptions = LayoutOptions.End,
                        }.Bind(DashboardCardView.DashboardProperty, nameof(ViewModel.DashboardCards)).Row(1)
                    }
                }
            }.AppThemeColorBinding(
                BackgroundColorProperty,
                StyleConstants.DashboardBackgroundColor,
                StyleConstants.DashboardBackgroundColorDark);
        }

        public override void ReloadLanguage()
        {
            // Nothing is dispatched until both the view model and the widget exist. When they do,
            // both are retranslated on the UI thread.
            if (ViewModel != null && ExpandablePricesWidget != null)
            {
                Dispatcher.Dispatch(
                    () =>
                    {
                        ViewModel.ReloadLanguage();
                        ExpandablePricesWidget.ReloadLanguage();
                    });
            }
        }
    }
}
