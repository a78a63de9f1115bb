/*
 * Holds the display data for one request entry, and as a ReactiveUI object it notifies bound views
 * when any of its four properties gets a different value.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls;
using ReactiveUI;
using System.Collections.ObjectModel;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public class RequestItem : ReactiveObject
{
	[Reactive]
	private string _title;

	public string Title
	{
		get => _title;
		// Assigning an equal title changes nothing and raises no notification.
		set => this.RaiseAndSetIfChanged(ref _title, value);
	}

	[Reactive]
	private string _subtitle;

	public string Subtitle
	{
		get => _subtitle;
		set => this.RaiseAndSetIfChanged(ref _subtitle, value);
	}

	[Reactive]
	private string _commandParameter;

	public string CommandParameter
	{
		get => _commandParameter;
		set => this.RaiseAndSetIfChanged(ref _commandParameter, value);
	}

	[Reactive]
	private ObservableCollection<SubText> _subTexts;

	public ObservableCollection<SubText> SubTexts
	{
		get => _subTexts;
		// Fires only when the collection instance is replaced; item changes are reported by the
		// collection itself.
		set => this.RaiseAndSetIfChanged(ref _subTexts, value);
	}
}
