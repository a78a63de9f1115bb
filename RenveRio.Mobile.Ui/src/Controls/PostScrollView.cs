/*
 * Wraps a ScrollView in a single star-sized grid row; whenever the generated Content property
 * changes, OnContentChanged hands the new view to the scroll view.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;
public partial class PostScrollView : Grid
{
    [AutoBindableProperty(OnChanged = nameof(OnContentChanged))]
    private View? _content;

    public ScrollView ScrollView { get; set; }

    public PostScrollView()
    {
        RowDefinitions = Rows.Define(Star);
        ScrollView = new ScrollView();
        Children.Add(ScrollView);
    }

    private void OnContentChanged()
    {
        ScrollView.Content = Content;
    }
}
