using System.Reactive;
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// Shows the notice the service returns for a special case of a report. The user may go on with the
/// report only when the service allows it; otherwise the page offers only to cancel the claim.
/// </summary>
public partial class DamageCaseSpecialCaseViewModel : BaseDamageCaseViewModel
{
    [Reactive] private string _pageTitle;
    [Reactive] private bool _canContinue;
    [Reactive] private ObservableCollectionExtended<SpecialCaseInfoElement> _infoElements = new();
    [Reactive] private ReactiveCommand<SpecialCaseMessage, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<string, Unit> _openHyperlinkCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _proceedCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;

    private Guid? _flowId;

    public DamageCaseSpecialCaseViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        LoadCommand = CreateCommandFromTask<SpecialCaseMessage>(Load);
        OpenHyperlinkCommand = CreateCommandFromTask<string>(OpenHyperlink);
        ProceedCommand = CreateCommandFromTask(Proceed, this.WhenAnyValue(x => x.CanContinue));
        CancelCommand = CreateCommandFromTask(Cancel);
    }

    private void Load(SpecialCaseMessage message)
    {
        if (message == null)
        {
            return;
        }

        PageTitle = message.Title;
        CanContinue = message.CanContinue;
        _flowId = message.FlowId;
        InfoElements.Load(message.InfoElements ?? []);
    }

    private async Task OpenHyperlink(string url)
    {
        // Link elements without an address are shown but do nothing.
        if (!string.IsNullOrWhiteSpace(url))
        {
            await PlatformFeatures.OpenURL(url);
        }
    }

    private async Task Proceed()
    {
        await CloseModal();

        // A report that was just created has no loaded copy yet: the entry page opens its overview.
        // Otherwise the notice came from the overview of the current report, which reloads.
        if (DamageCaseServiceModel.CurrentReport is null)
        {
            ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseEntryMessage(_flowId));
        }
        else
        {
            ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
        }
    }

    private async Task Cancel()
    {
        // Like closing the wizard: the entered data is dropped and the user returns to the start.
        DamageCaseServiceModel.ClearCurrentPreRequest();
        DamageCaseServiceModel.ClearCurrentRequest();

        await NavigateToRoot();
    }
}
