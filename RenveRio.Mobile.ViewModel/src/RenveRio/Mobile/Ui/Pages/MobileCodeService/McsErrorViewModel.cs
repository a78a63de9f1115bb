/*
 * Backs the error page by copying the message's texts into reactive properties and setting
 * ShowSupport and ShowInfo from the page type. It also wraps the message's actions in commands
 * whose exceptions go to HandleExceptionAsync. Commands and their subscriptions are added to
 * SubscriptionDisposables so they are disposed with it. The navigation button goes to the root,
 * and the support command tracks the click before opening a configured URL.
 */
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public partial class McsErrorViewModel : BaseMcsPageViewModel
{
  [Reactive] private string _title;
  [Reactive] private string _iconTitle;
  [Reactive] private string _description;
  [Reactive] private string _infoTitle;
  [Reactive] private string _infoDescription;
  [Reactive] private bool _showSupport;
  [Reactive] private bool _showInfo;
  [Reactive] private string _primaryActionTitle;
  [Reactive] private string _secondaryActionTitle;
  [Reactive] private ReactiveCommand<Unit, Unit> _primaryCommand;
  [Reactive] private ReactiveCommand<Unit, Unit> _secondaryCommand;
  [Reactive] private ReactiveCommand<Unit, Unit> _openSupportCommand;
  private readonly string? _trackingContext;

  public McsErrorViewModel(IServiceProvider serviceProvider, McsErrorPageMessage message) : base(serviceProvider)
  {
    // A SUPPORT page sets ShowSupport and clears ShowInfo, an INFO page does the reverse, and any
    // other type shows neither.
    ShowSupport = McsErrorPageType.SUPPORT.Equals(message.PageType);
    ShowInfo = McsErrorPageType.INFO.Equals(message.PageType);
    Title = message.PageTitle;
    IconTitle = message.ActionTitle;
    Description = message.Description;
    InfoTitle = message.InfoTitle;
    InfoDescription = message.InfoDescription;
    _trackingContext = message.TrackingContext;
    // The lambda reads message.PrimaryAction when the command executes, not when it is created.
    PrimaryCommand = ReactiveCommand.Create(() =>
      {
        message.PrimaryAction();
      })
      .DisposeWith(SubscriptionDisposables);
    // Observing ThrownExceptions keeps an error from the action out of ReactiveUI's default
    // exception handler and routes it to HandleExceptionAsync instead.
    PrimaryCommand.ThrownExceptions
      .Subscribe(async void (ex) => await HandleExceptionAsync(ex, null))
      .DisposeWith(SubscriptionDisposables);
    PrimaryActionTitle = message.PrimaryActionText;
    SecondaryActionTitle = message.SecondaryActionText;

    // Without a secondary action, SecondaryCommand keeps its default value and no exception
    // subscription is made for it.
    if (message.SecondaryAction != null)
    {
      SecondaryCommand = ReactiveCommand.Create(() =>
        {
          message.SecondaryAction();
        })
        .DisposeWith(SubscriptionDisposables);
      SecondaryCommand.ThrownExceptions
        .Subscribe(async void (ex) => await HandleExceptionAsync(ex, null))
        .DisposeWith(SubscriptionDisposables);
    }
    
    OpenSupportCommand = ReactiveCommand.CreateFromTask(OpenSupport)
      .DisposeWith(SubscriptionDisposables);
    OpenSupportCommand.ThrownExceptions
      .Subscribe(async void (ex) => await HandleExceptionAsync(ex, null))
      .DisposeWith(SubscriptionDisposables);

    NavigationButtonGlyph = null;
  }

  /// <summary>
  /// Returns to the navigation root rather than to the previous page.
  /// </summary>
  protected override async Task NavigationButtonClicked()
  {
    await NavigateToRoot();
  }

  private async Task OpenSupport()
  {
    var url = cbc.GetUrl("SupportUrl", "OpenSupport");
    // Uses "mcs-error" as the tracking context when the message gave none, and records the URL
    // before it is opened.
    Tracker.TrackSecondaryButtonClick("open-support", TranslationService.Translate("McsErrorSupportContact"), _trackingContext ?? "mcs-error", new Dictionary<string, object> { { "url", url } });
    await PlatformFeatures.OpenURL(url, false);
  }
}
