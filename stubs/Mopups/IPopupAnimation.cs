// Stand-in for the Mopups package: what a popup animation does around showing and hiding.
using Microsoft.Maui.Controls;

using Mopups.Pages;

namespace Mopups.Interfaces;

public interface IPopupAnimation
{
    /// <summary>Puts content and page in their state before <see cref="Appearing"/> runs.</summary>
    void Preparing(View? content, PopupPage page);

    /// <summary>Restores content and page after <see cref="Disappearing"/> has run.</summary>
    void Disposing(View? content, PopupPage page);

    Task Appearing(View? content, PopupPage page);

    Task Disappearing(View? content, PopupPage page);
}
