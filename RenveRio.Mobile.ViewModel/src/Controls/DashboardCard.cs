/*
 * Holds the bindable state of a single dashboard card: feature identifier, position flags, glyph,
 * title, subtitle and the command it runs.
 */
using System.Windows.Input;
using RenveRio.Mobile.Business.Models;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class DashboardCard : ReactiveObject
{
	/// <summary>
	/// A plain property, so changing it raises no change notification, unlike the reactive fields
	/// below.
	/// </summary>
	public ICommand Command { get; set; }

	[Reactive]
	private EFeatureIdentifier _identifier;

	[Reactive]
	private bool _isFirstItem;

	[Reactive]
	private bool _isLastItem;
	
	[Reactive]
	private string _glyph;

	[Reactive]
	private string _title;

	[Reactive]
	private string _subtitle;
}
