// Stand-in for the Mopups package: a page shown over the current one as a popup.
using Microsoft.Maui.Controls;

using Mopups.Animations;
using Mopups.Interfaces;
using Mopups.Services;

namespace Mopups.Pages;

/// <summary>
/// A page that <see cref="MopupService"/> shows above the current page, running its
/// <see cref="Animation"/> on the way in and out. A tap on the background outside the content
/// (<see cref="SendBackgroundClick"/>) raises <see cref="BackgroundClicked"/> and closes the popup
/// when <see cref="CloseWhenBackgroundIsClicked"/> is set.
/// </summary>
public class PopupPage : ContentPage
{
    public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty = BindableProperty.Create(
        nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

    public static readonly BindableProperty BackgroundInputTransparentProperty = BindableProperty.Create(
        nameof(BackgroundInputTransparent), typeof(bool), typeof(PopupPage), false);

    public static readonly BindableProperty HasSystemPaddingProperty = BindableProperty.Create(
        nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);

    public static readonly BindableProperty AnimationProperty = BindableProperty.Create(
        nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage), null,
        defaultValueCreator: _ => new MoveAnimation());

    private bool _prepared;

    public PopupPage()
    {
        BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb("#80000000");
    }

    /// <summary>Raised when the background outside the content is tapped.</summary>
    public event EventHandler? BackgroundClicked;

    /// <summary>Whether a background tap closes the popup; true by default.</summary>
    public bool CloseWhenBackgroundIsClicked
    {
        get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
        set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
    }

    /// <summary>Whether background taps pass through to the page underneath instead.</summary>
    public bool BackgroundInputTransparent
    {
        get => (bool)GetValue(BackgroundInputTransparentProperty);
        set => SetValue(BackgroundInputTransparentProperty, value);
    }

    /// <summary>Whether the content keeps clear of the system bars.</summary>
    public bool HasSystemPadding
    {
        get => (bool)GetValue(HasSystemPaddingProperty);
        set => SetValue(HasSystemPaddingProperty, value);
    }

    /// <summary>Runs when the popup is shown and hidden.</summary>
    public IPopupAnimation Animation
    {
        get => (IPopupAnimation)GetValue(AnimationProperty);
        set => SetValue(AnimationProperty, value);
    }

    /// <summary>Whether the popup is being animated in or out.</summary>
    public bool IsAnimating { get; private set; }

    /// <summary>
    /// A tap on the background: ignored when background input passes through; otherwise raises
    /// <see cref="BackgroundClicked"/> and, if <see cref="OnBackgroundClicked"/> says so, closes
    /// the popup. Returns whether the popup is being closed.
    /// </summary>
    public bool SendBackgroundClick()
    {
        if (BackgroundInputTransparent)
        {
            return false;
        }

        BackgroundClicked?.Invoke(this, EventArgs.Empty);
        if (!OnBackgroundClicked())
        {
            return false;
        }

        _ = MopupService.Instance.RemovePageAsync(this);
        return true;
    }

    /// <summary>Whether a background tap closes the popup.</summary>
    protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

    /// <summary>
    /// Animations run on the animation ticker of the window's platform; a page not shown on a
    /// platform window (no handler) appears and disappears at once.
    /// </summary>
    private bool CanAnimate => (Handler ?? Window?.Handler)?.MauiContext is not null;

    internal void DisposingAnimation()
    {
        if (_prepared)
        {
            _prepared = false;
            Animation?.Disposing(Content, this);
        }
    }

    /// <summary>Prepares the animation (once the page is shown) and runs it in.</summary>
    internal async Task AppearingAnimation()
    {
        if (Animation is null || !CanAnimate)
        {
            return;
        }

        Animation.Preparing(Content, this);
        _prepared = true;
        IsAnimating = true;
        try
        {
            await Animation.Appearing(Content, this);
        }
        finally
        {
            IsAnimating = false;
        }
    }

    internal async Task DisappearingAnimation()
    {
        if (Animation is null || !_prepared || !CanAnimate)
        {
            return;
        }

        IsAnimating = true;
        try
        {
            await Animation.Disappearing(Content, this);
        }
        finally
        {
            IsAnimating = false;
        }
    }
}
