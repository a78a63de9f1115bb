/*
 * Builds the notification settings screen and keeps it loaded from PushSubscriptionsViewModel. A
 * loading spinner and the settings content share one grid cell, and only one of them is shown at a
 * time. The content holds a push alert view, the main "allow push" button, an empty-content
 * message, one toggle section per settings group and a troubleshooting repair button. Visibility,
 * commands and loading states all come from bindings. Each time the page appears it subscribes to
 * resume messages and loads the data. Disappearing removes the subscription, so a resume reloads
 * the page only while it is on screen.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Settings;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using GridLength = Microsoft.Maui.GridLength;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.Settings;

public class PushSubscriptionsPage : BasePage<PushSubscriptionsViewModel>
{
    private ListView SettingsListView;

    public PushSubscriptionsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model comes from the service provider instead of being created here, so its
        // lifetime follows its container registration.
        ViewModel = ServiceProvider.GetRequiredService<PushSubscriptionsViewModel>();
        Title = TranslationService.Translate("Page_Title_NotificationSettings");
        // IsLoadingIndicatorVisible drives both layers: the spinner shows it directly and the
        // stack shows its inverse through InvertedBoolConverter. For example, true shows only the
        // spinner and false shows only the settings.
        Content = new PostScrollView()
        {
            Padding = 16,
            Content = new Grid()
            {
                Children =
                {
                    new WaitSpinner(150f, 40f)
                        .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingIndicatorVisible)),
                    new VerticalStackLayout()
                    {
                        Children =
                        {
                            new AlertView(ServiceProvider, new[] { ServiceType.PUSH }),
                            new SettingsButtonSectionView
                            {
                                Title = TranslationService.Translate("Settings_MainPushButton_Group_Title"),
                                Subtitle = TranslationService.Translate("Settings_MainPushButton_Title"),
                                ActionText = TranslationService.Translate("Settings_MainPushButton_Caption"),
                                UseSecondaryButton = false
                            }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(ViewModel.AllowPushCommand))
                             .Bind(IsEnabledProperty, static (PushSubscriptionsViewModel vm) => vm.MainPushIsEnabled)
                             .Bind(SettingsButtonSectionView.IsLoadingProperty, static (PushSubscriptionsViewModel vm) => vm.IsRegistering)
                             .Bind(IsVisibleProperty, nameof(ViewModel.MainPushIsEnabled)),
                            new Label()
                            {
                                HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center,
                                Text = TranslationService.Translate("ErrorNoContentText"), Padding = new Thickness(15, 0),
                                Style = StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle
                            }.Bind(IsVisibleProperty, nameof(ViewModel.ErrorTextIsVisible)),
                            new VerticalStackLayout()
                               .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.SettingsGroups))
                               .ItemTemplate(new DataTemplate(() => new SettingsToggleSectionView
                               {
                               }.Bind(SettingsToggleSectionView.TitleProperty, "Title")
                                    .Bind(SettingsToggleSectionView.SectionViewsProperty,
                                        "SectionViewModels"))),
                            new SettingsButtonSectionView()
                            {
                                Title = TranslationService.Translate("Settings_PushTroubleshootingGroup_Title"),
                                Subtitle = TranslationService.Translate("Settings_PushRepairButton_Description"),
                                ActionText = TranslationService.Translate("Settings_PushRepairButton_Title"),
                                ShowSeparator = false
                            }.Bind(SettingsButtonSectionView.ActionCommandProperty, nameof(ViewModel.PushRepairCommand))
                             .Bind(IsVisibleProperty, nameof(ViewModel.MainPushIsChecked))
                             .Bind(SettingsButtonSectionView.IsLoadingProperty, nameof(ViewModel.IsBusy))
                        }
                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingIndicatorVisible),
                        converter: new InvertedBoolConverter())
                }
            }
        };
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // The recipient is this page, and the handler ignores its arguments and just reloads. The
        // toolkit messenger throws if the same recipient registers twice for one message type, so
        // each registration here must be paired with the Unregister in OnDisappearing.
        ServiceProvider.GetRequiredService<IMessenger>().Register<OnResumeMessage>(this, async (obj, msg) => { await OnResume(); });

        // The load runs on every appearance, not only the first, so returning to the page shows
        // fresh subscription state.
        await ViewModel.Load();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // This removes only this page's OnResumeMessage registration, which stops app resumes from
        // reloading a page that is no longer visible.
        ServiceProvider.GetRequiredService<IMessenger>().Unregister<OnResumeMessage>(this);
    }

    /// <summary>
    /// Called by the resume handler; it runs the same Load as OnAppearing.
    /// </summary>
    protected async Task OnResume()
    {
        await ViewModel.Load();
    }
}
