namespace RenveRio.Mobile.Ui.Pages;

/// <summary>
/// Chainable forms of filling a scroll view and a layout, for pages that build their content as
/// one expression.
/// </summary>
public static class PageLayoutExtensions
{
    /// <summary>
    /// Sets the content of the scroll view and returns the scroll view.
    /// </summary>
    public static ScrollView AddScrollViewContent(this ScrollView scrollView, View content)
    {
        scrollView.Content = content;
        return scrollView;
    }

    /// <summary>
    /// Adds the child at the end of the layout and returns the layout, so further children can be
    /// chained.
    /// </summary>
    public static TLayout AddChild<TLayout>(this TLayout layout, IView child) where TLayout : Layout
    {
        layout.Add(child);
        return layout;
    }
}
