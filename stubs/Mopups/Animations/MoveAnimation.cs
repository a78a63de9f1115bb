// Stand-in for the Mopups package: slides the popup content in from an edge and out to one.
using Microsoft.Maui.Controls;

using Mopups.Enums;
using Mopups.Pages;

namespace Mopups.Animations;

public class MoveAnimation : FadeAnimation
{
    private double _translationX;
    private double _translationY;

    public MoveAnimation()
        : this(MoveAnimationOptions.Bottom, MoveAnimationOptions.Bottom)
    {
    }

    public MoveAnimation(MoveAnimationOptions positionIn, MoveAnimationOptions positionOut)
    {
        PositionIn = positionIn;
        PositionOut = positionOut;
        DurationIn = 300;
        DurationOut = 300;
        EasingIn = Easing.SinOut;
        EasingOut = Easing.SinIn;
    }

    /// <summary>The edge the content comes in from.</summary>
    public MoveAnimationOptions PositionIn { get; set; }

    /// <summary>The edge the content leaves to.</summary>
    public MoveAnimationOptions PositionOut { get; set; }

    public override void Preparing(View? content, PopupPage page)
    {
        base.Preparing(content, page);
        if (content is not null)
        {
            _translationX = content.TranslationX;
            _translationY = content.TranslationY;
        }
    }

    public override void Disposing(View? content, PopupPage page)
    {
        base.Disposing(content, page);
        if (content is not null)
        {
            content.TranslationX = _translationX;
            content.TranslationY = _translationY;
        }
    }

    public override async Task Appearing(View? content, PopupPage page)
    {
        var tasks = new List<Task> { base.Appearing(content, page) };
        if (content is not null)
        {
            var (x, y) = Offset(PositionIn, content, page);
            content.TranslationX = _translationX + x;
            content.TranslationY = _translationY + y;
            tasks.Add(content.TranslateTo(_translationX, _translationY, DurationIn, EasingIn));
        }

        await Task.WhenAll(tasks);
    }

    public override async Task Disappearing(View? content, PopupPage page)
    {
        var tasks = new List<Task> { base.Disappearing(content, page) };
        if (content is not null)
        {
            _translationX = content.TranslationX;
            _translationY = content.TranslationY;
            var (x, y) = Offset(PositionOut, content, page);
            tasks.Add(content.TranslateTo(_translationX + x, _translationY + y, DurationOut, EasingOut));
        }

        await Task.WhenAll(tasks);
    }

    /// <summary>How far the content sits from its place when it is just off the given edge.</summary>
    private static (double X, double Y) Offset(MoveAnimationOptions position, View content, Page page) =>
        position switch
        {
            MoveAnimationOptions.Top => (0, -GetTopOffset(content, page)),
            MoveAnimationOptions.Bottom => (0, GetTopOffset(content, page)),
            MoveAnimationOptions.Left => (-GetLeftOffset(content, page), 0),
            MoveAnimationOptions.Right => (GetLeftOffset(content, page), 0),
            _ => (0, 0)
        };
}
