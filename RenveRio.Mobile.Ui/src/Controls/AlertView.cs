/*
 * Shows a vertical list of alert notifications that come from an AlertViewModel built from the
 * given service provider and service types. The constructor creates the view model and starts its
 * loading. It then binds the layout's items to CurrentAlerts and renders each item through
 * CreateAlertItemView. Each alert's own properties set the notification's text, colour, glyph and
 * close button. The close and action commands come from the shared view model, so each row tells
 * them which alert it is through a command parameter.
 */
using System;
using Microsoft.Maui.Controls;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using ReactiveUI;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls
{
    public class AlertView : ReactiveContentView<AlertViewModel>
    {
        private readonly IServiceProvider _serviceProvider;

        public AlertView(IServiceProvider serviceProvider,
                         params ServiceType[] services)
        {
            _serviceProvider = serviceProvider;
            // The view model is assigned before the item template can run, because
            // CreateAlertItemView reads ViewModel as an explicit binding source.
            ViewModel = new AlertViewModel(serviceProvider, services);
            // ReactiveCommand.Execute() does nothing until subscribed, so this Subscribe() is what
            // actually starts loading the alerts.
            ViewModel.LoadCommand.Execute().Subscribe();
            Content = new VerticalStackLayout()
                .ItemTemplate(new DataTemplate(CreateAlertItemView))
                .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.CurrentAlerts));
            // The whole control is hidden while there are no current alerts.
            this.Bind(IsVisibleProperty, nameof(ViewModel.HasAlerts));
        }

        /// <summary>
        /// Called by the DataTemplate once for each alert item, so the item, not the view model, is
        /// the binding context here.
        /// </summary>
        private View CreateAlertItemView()
        {
            var grid = new Grid();
            // A single star-sized column lets the notification take the full row width.
            grid.ColumnDefinitions = GridRowsColumns.Columns.Define(Microsoft.Maui.GridLength.Star);

            // The commands are bound with source set to ViewModel because the binding context here
            // is the alert item, which would not resolve those command names. The alert's Id is
            // passed to CloseAlertCommand and PrimaryActionCommandParameter to OpenUrlCommand.
            // HasPriority switches both the glyph and the colour.
            grid.Children.Add(new NotificationView()
                            .AddTrueFalseDataTrigger(new Binding("HasPriority"),
                                NotificationView.GlyphProperty, "ņ", "ł")
                            .AddTrueFalseDataTrigger(new Binding("HasPriority"), 
                                NotificationView.NotificationColorProperty, AppColors.SignalError, AppColors.SignalInformationDM)
                            .Bind(NotificationView.IsCloseableProperty, "CanClose")
                            .Bind(NotificationView.CloseCommandProperty, nameof(ViewModel.CloseAlertCommand), source: ViewModel)
                            .Bind(NotificationView.CloseCommandParameterProperty, "Id")

                            .Bind(NotificationView.TitleProperty, "Title")
                            .Bind(NotificationView.SubTitleProperty, "Subtitle")
                            .Bind(NotificationView.ActionTextProperty, "PrimaryActionText")
                            .Bind(NotificationView.ActionCommandProperty, "OpenUrlCommand", source: ViewModel)
                            .Bind(NotificationView.ActionCommandParameterProperty, "PrimaryActionCommandParameter").Column(0));

           
            return grid;

        }
    }
}
