/*
 * Attaches to a CollectionView, hooks its SizeChanged event when attached and removes the same
 * handler when detaching, so no subscription outlives the behavior.
 */
namespace RenveRio.Mobile.Ui.Utilities;

public sealed class IOSFixInfiniteHeightCollectionView : Microsoft.Maui.Controls.Behavior<Microsoft.Maui.Controls.CollectionView>
{
    private void CollectionViewOnSizeChanged(object sender, EventArgs e)
    {
    }

    protected override void OnAttachedTo(Microsoft.Maui.Controls.CollectionView bindable)
    {
        bindable.SizeChanged += CollectionViewOnSizeChanged;
    }

    protected override void OnDetachingFrom(Microsoft.Maui.Controls.CollectionView bindable)
    {
        bindable.SizeChanged -= CollectionViewOnSizeChanged;
    }
}
