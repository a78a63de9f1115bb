/*
 * Collects dashboard cards for display, keeping only those whose feature is enabled in remote
 * config at the moment they are added.
 */
using System.Collections.ObjectModel;
using RenveRio.Mobile.Business.Abstraction;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class DashboardCardViewModel : ReactiveObject
{
	public ObservableCollection<DashboardCard> Cards { get; } = new();

	[Reactive]
	private bool _refresh;
	
	private readonly IRemoteConfig _remoteConfig;

	public DashboardCardViewModel(IServiceProvider serviceProvider)
	{
		_remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
	}

	public void AddCard(DashboardCard card)
	{
		// Checked only on add; cards already in the list stay when a flag changes later.
		if(_remoteConfig.IsFeatureEnabled(card.Identifier))
			Cards.Add(card);
	}
}
