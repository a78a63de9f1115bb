/*
 * Checks that the view is not null, then fades it to Opacity over Length milliseconds with Easing.
 */
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Animations;

public class FadeAnimation : CommunityToolkit.Maui.Animations.FadeAnimation
{
	public override async Task Animate(VisualElement view, CancellationToken token = default)
	{
		ArgumentNullException.ThrowIfNull(view, nameof(view));

		await view.FadeTo(Opacity, (uint)Length, Easing);
	}
}
