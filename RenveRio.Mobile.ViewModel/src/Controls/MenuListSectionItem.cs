/*
 * Represents one menu row. Its visibility follows the remote config flag for its FeatureIdentifier
 * and is re-read each time the identifier is set to a non-null value.
 */
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class MenuListSectionItem : ReactiveObject
{
    public MenuListSectionItem(IServiceProvider serviceProvider)
    {
        var remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        this.WhenAnyValue(x => x.FeatureIdentifier)
            .WhereNotNull()
            .Subscribe(featureIdentifier =>
            {
                // Remote config is queried once per identifier change, so later config changes are
                // not picked up until the identifier is set again.
                IsVisible = remoteConfig.IsFeatureEnabled(featureIdentifier.Value);
            });
    }
    
    [Reactive] private string _text;
    [Reactive] private EFeatureIdentifier? _featureIdentifier;
    [Reactive] private ICommand _tappedCommand;
    [Reactive] private object _commandParameter;
    /// <summary>
    /// Set by MenuListSection on the last visible row of its section.
    /// </summary>
    [Reactive] private bool _isLastItem;
    /// <summary>
    /// Rows without a FeatureIdentifier keep this default and are always shown.
    /// </summary>
    [Reactive] private bool _isVisible = true;
    [Reactive] private string _rightGlyph;
}
