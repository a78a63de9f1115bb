// Stand-in for the CommunityToolkit.Maui package (not served here): an animation that fades a view.
namespace CommunityToolkit.Maui.Animations;

/// <summary>Fades a view to <see cref="Opacity"/> and back to where it was.</summary>
public class FadeAnimation
{
	/// <summary>The opacity to fade to.</summary>
	public double Opacity { get; set; } = 0.3;

	/// <summary>The length of the whole animation, in milliseconds.</summary>
	public uint Length { get; set; } = 250;

	/// <summary>The easing of each fade.</summary>
	public Easing Easing { get; set; } = Easing.Linear;

	/// <summary>Fades <paramref name="view"/> to <see cref="Opacity"/> in half the length, then back in the other half.</summary>
	public virtual async Task Animate(VisualElement view, CancellationToken token = default)
	{
		ArgumentNullException.ThrowIfNull(view);
		token.ThrowIfCancellationRequested();

		var originalOpacity = view.Opacity;
		await view.FadeTo(Opacity, Length / 2, Easing);
		token.ThrowIfCancellationRequested();
		await view.FadeTo(originalOpacity, Length / 2, Easing);
	}
}
