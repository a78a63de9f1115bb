/*
 * A reactive drop-down that shows the view model's address suggestions in a fixed-height list and
 * hides or shows itself with the view model. Suggestions flow from the DynamicData source list
 * into a read-only collection that backs the ListView. A row tap sends the selected item back
 * through the view model's selection command.
 */
using CommunityToolkit.Maui.Markup;
using DynamicData;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using ReactiveUI;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls;

public class DropDownTableView : ReactiveContentView<DropDownTableViewModel>
{
    /// <summary>
    /// Builds its own view model from the service provider, so each instance gets a separate one.
    /// </summary>
    public DropDownTableView(IServiceProvider serviceProvider)
        : this(new DropDownTableViewModel(serviceProvider))
    {
    }

    public DropDownTableView(DropDownTableViewModel viewModel)
    {
        ViewModel = viewModel;
        // The view model drives visibility one way, onto the view's IsVisible.
        this.Bind(ViewModel, vm => vm.IsVisible, view => view.IsVisible);      
       

        // The 25 is DynamicData's reset threshold: a change set with more than 25 changes resets
        // the bound collection instead of applying each change.
        ViewModel.SuggestionList
            .Connect()
            .Bind(out var suggestionCollections, 25)
            .Subscribe();




        this
            .BackgroundColor(AppColors.Transparent)
            .Content(
                new NestedListView()
                    .Orientation(ScrollOrientation.Vertical)
                    .HorizontalOptions(LayoutOptions.Fill)
                    .Content(
                        new ListView
                        {
                            BackgroundColor = AppColors.Transparent,
                            HasUnevenRows = true,
                            SeparatorVisibility = SeparatorVisibility.None,
                            HeightRequest = 140,
                            ItemTemplate = new DataTemplate(() =>
                            {
                                // The string path "DisplayName" is resolved against each
                                // suggestion at runtime, so a renamed property shows blank text
                                // rather than failing to build.
                                return new ViewCell
                                {
                                    View = new Label()
                                    {
                                        Margin = new Thickness(10, 0),
                                        HeightRequest = 39,
                                        FontSize = 13,
                                        VerticalTextAlignment = TextAlignment.Center,
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                     }.Bind(
                                            Label.TextProperty,
                                            "DisplayName",  
                                            BindingMode.Default
                                        ),
                                };
                            })
                        }.Assign(out var myListView)));
        // The list is captured by Assign inside the markup chain, so the handler and source can
        // only be attached after the chain completes.
        myListView.ItemSelected += MyListView_ItemSelected;

       
        myListView.ItemsSource = suggestionCollections;
    }

    private void MyListView_ItemSelected(object? sender, SelectedItemChangedEventArgs e)
    {
        var vm = ViewModel;
        if (vm == null)
        {
            return;
        }

        // ReactiveCommand.Execute is cold, so it does nothing until Subscribe is called.
        vm.ItemSelectedCommand.Execute((AddressSearch)e.SelectedItem).Subscribe();       
    }
}
