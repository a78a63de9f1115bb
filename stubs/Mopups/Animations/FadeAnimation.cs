// Stand-in for the Mopups package: fades the popup's background colour in and out.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

using Mopups.Animations.Base;
using Mopups.Pages;

namespace Mopups.Animations;

public class FadeAnimation : BaseAnimation
{
    private Color? _backgroundColor;

    /// <summary>Whether the page's background colour fades in and out with the popup.</summary>
    public bool HasBackgroundAnimation { get; set; } = true;

    public override void Preparing(View? content, PopupPage page)
    {
        if (HasBackgroundAnimation && page.BackgroundColor is { } color)
        {
            _backgroundColor = color;
            page.BackgroundColor = color.WithAlpha(0);
        }
    }

    public override void Disposing(View? content, PopupPage page)
    {
        if (HasBackgroundAnimation && _backgroundColor is not null)
        {
            page.BackgroundColor = _backgroundColor;
        }
    }

    public override Task Appearing(View? content, PopupPage page) =>
        HasBackgroundAnimation && _backgroundColor is { } color
            ? FadeBackground(page, 0, color.Alpha, DurationIn, EasingIn)
            : Task.CompletedTask;

    public override Task Disappearing(View? content, PopupPage page)
    {
        if (!HasBackgroundAnimation || page.BackgroundColor is not { } color)
        {
            return Task.CompletedTask;
        }

        _backgroundColor = color;
        return FadeBackground(page, color.Alpha, 0, DurationOut, EasingOut);
    }

    private Task FadeBackground(PopupPage page, float from, float to, uint duration, Easing easing)
    {
        var color = _backgroundColor!;
        var done = new TaskCompletionSource();
        page.Animate(
            nameof(FadeAnimation),
            alpha => page.BackgroundColor = color.WithAlpha((float)alpha),
            from,
            to,
            length: duration,
            easing: easing,
            finished: (_, _) => done.TrySetResult());
        return done.Task;
    }
}
