/*
 * Shows a read-only system report as title/value rows: app version, phone type, OS version, push
 * device id and push token. A share button sits below the rows. Every value and the share action
 * are bound to SystemReportViewModel.
 */
using System;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Settings;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Settings;

public class SystemReportPage : BasePage<SystemReportViewModel>
{
    public SystemReportPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Unlike pages that resolve their view model from the container, this one builds a new
        // SystemReportViewModel for each page instance.
        ViewModel = new SystemReportViewModel(serviceProvider);
        Title = TranslationService.Translate("SystemReportTitle");
        // Rows Star then Auto: the list takes all remaining height and the share button keeps only
        // its own height. This keeps the button at the bottom of the page.
        Content = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
           {
               new VerticalStackLayout
               {
                   // Only the version row responds to taps, which run EasterEggCommand. The push
                   // id and push token rows use IsStringNotNullOrEmptyConverter, so each one is
                   // hidden while its value is null or empty.
                   Spacing = 0, Padding = new Thickness(16),
                   Children =
                   {
                       new SystemReportListItem { Title = TranslationService.Translate("SystemReportApplicationVersionTitle") }
                           .Bind(SystemReportListItem.DescriptionProperty, nameof(SystemReportViewModel.ApplicationVersion))
                           .BindTapGesture(nameof(SystemReportViewModel.EasterEggCommand)),
                       new SystemReportListItem { Title = TranslationService.Translate("SystemReportSmartphoneTypeTitle") }
                           .Bind(SystemReportListItem.DescriptionProperty, nameof(SystemReportViewModel.SmartphoneType)),
                       new SystemReportListItem { Title = TranslationService.Translate("SystemReportOSVersionTitle") }
                           .Bind(SystemReportListItem.DescriptionProperty, nameof(SystemReportViewModel.OSVersion)),
                       new SystemReportListItem { Title = TranslationService.Translate("SystemReportPushDeviceIdTitle") }
                           .Bind(SystemReportListItem.DescriptionProperty, nameof(SystemReportViewModel.PushDeviceId))
                           .Bind(IsVisibleProperty, nameof(SystemReportViewModel.PushDeviceId), converter: new IsStringNotNullOrEmptyConverter()),
                       new SystemReportListItem { Title = TranslationService.Translate("SystemReportPushTokenTitle") }
                           .Bind(SystemReportListItem.DescriptionProperty, nameof(SystemReportViewModel.PushToken))
                           .Bind(IsVisibleProperty, nameof(SystemReportViewModel.PushToken), converter: new IsStringNotNullOrEmptyConverter())
                   }
               }.Row(0),
               new PrimaryButton(serviceProvider)
               {
                   Margin = new Thickness(16),
                   Text = TranslationService.Translate("SystemReportShareTitle")
               }.Bind(Button.CommandProperty, nameof(SystemReportViewModel.ShareCommand))
               .Row(1)
           }
        };
    }
}
