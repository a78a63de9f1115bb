// Stand-in for the Mopups package: durations and easings shared by the popup animations.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

using Mopups.Interfaces;
using Mopups.Pages;

namespace Mopups.Animations.Base;

public abstract class BaseAnimation : IPopupAnimation
{
    private const uint DefaultDuration = 200;

    /// <summary>Milliseconds of the showing animation.</summary>
    public uint DurationIn { get; set; } = DefaultDuration;

    /// <summary>Milliseconds of the hiding animation.</summary>
    public uint DurationOut { get; set; } = DefaultDuration;

    public Easing EasingIn { get; set; } = Easing.Linear;

    public Easing EasingOut { get; set; } = Easing.Linear;

    public abstract void Preparing(View? content, PopupPage page);

    public abstract void Disposing(View? content, PopupPage page);

    public abstract Task Appearing(View? content, PopupPage page);

    public abstract Task Disappearing(View? content, PopupPage page);

    /// <summary>The distance to the top edge, measured from the content's top.</summary>
    protected static double GetTopOffset(View content, Page page) => (content.Height + page.Height) / 2;

    /// <summary>The distance to the left edge, measured from the content's left.</summary>
    protected static double GetLeftOffset(View content, Page page) => (content.Width + page.Width) / 2;
}
