/*
 * Builds the filter popup once, in the constructor, from the view model passed in. Data reaches
 * the view through bindings on FilterGroups, SelectedFilterGroup and SelectedPoiCategories.
 * Changes flow back to the view model by three routes: the picker's group callback, each
 * checkbox's two-way IsActive binding, and FilterSelectedCommand. Each button appears only when
 * its title is non-empty.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;
using ReactiveUI;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Markup;

namespace RenveRio.Mobile.Ui.Controls.Popups
{
    /// <summary>
    /// Filter chooser: a picker for the filter group plus one checkbox per category of the selected
    /// group, followed by the action buttons.
    /// </summary>
    public class LocationSearchFiltersPopupView : ReactiveContentView<LocationSearchFiltersPopupViewModel>
    {
        /// <summary>
        /// Passed on to the picker, each checkbox and the primary button, which take it in their
        /// constructors.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Used once, to translate the picker's hint text while the layout is built; that text is
        /// not bound, so it does not update afterwards.
        /// </summary>
        private readonly ITranslationService _translationService;

        /// <summary>
        /// A null serviceProvider fails on the GetRequiredService call, before the view model is
        /// checked.
        /// </summary>
        public LocationSearchFiltersPopupView(IServiceProvider serviceProvider, LocationSearchFiltersPopupViewModel viewModel)
        {
            this._serviceProvider = serviceProvider;
            // Resolved eagerly, so constructing this view fails if ITranslationService is not
            // registered with the service provider.
            this._translationService = serviceProvider.GetRequiredService<ITranslationService>();
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

            // Called last, because the layout reads the service provider, the translation service
            // and ViewModel, which must all be set by then.
            SetupLayout();
        }

        /// <summary>
        /// The checkbox list is a bindable layout over SelectedPoiCategories, so switching the
        /// group replaces the checkboxes with those of the new group.
        /// </summary>
        private void SetupLayout()
        {
            // The stack spaces its children by 20, and the button block's top margin of -10 pulls
            // it up, so the gap above the buttons is 20 - 10 = 10. Inside the item template, each
            // row's binding context is a PoiCategoryViewModel. For that reason
            // FilterSelectedCommand is bound with ViewModel as its explicit source, while Title
            // and IsActive resolve against the row. The picker's placeholder shows the selected
            // group's Title, and shows null when no group is selected.
            this.Content = new VerticalStackLayout
            {
                Padding = StyleConstants.ContentPadding,
                Spacing = 20,
                Children = {
                    new LocationFilterPicker(this._serviceProvider)
                    {
                        // Group changes flow through this callback into the view model; the null
                        // check covers a tap arriving while ViewModel is unset.
                        OnGroupChanged = selectedGroup => { ViewModel?.ChangeFilterGroup(selectedGroup); },
                        HintText = this._translationService.Translate("LocationFilterGroup_Title"),
                    }.Bind(LocationFilterPicker.PlaceholderTextProperty, nameof(ViewModel.SelectedFilterGroup), convert: (FilterGroupViewModel selectedGroup) => selectedGroup?.Title)
                     .Bind(LocationFilterPicker.SelectedOptionProperty, nameof(ViewModel.SelectedFilterGroup))
                     .Bind(LocationFilterPicker.OptionsProperty, nameof(ViewModel.FilterGroups)),
                    new VerticalStackLayout()
                    .SetItemTemplate(new DataTemplate(() => new Grid{Children = {new ExtendedCheckBox(this._serviceProvider)
                                                                        .Bind(ExtendedCheckBox.TextProperty, nameof(PoiCategoryViewModel.Title))
                                                                        .Bind(ExtendedCheckBox.IsCheckedProperty, nameof(PoiCategoryViewModel.IsActive), BindingMode.TwoWay)
                                                                        .Bind(ExtendedCheckBox.CheckedCommandProperty, nameof(ViewModel.FilterSelectedCommand), source: this.ViewModel)}}))
                    .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.SelectedPoiCategories)),
                    new VerticalStackLayout()
                    {
                        Margin =new Thickness(0,-10,0,0),
                        Children =
                            {
                                new SecondaryButton()
                                    .Bind(IsVisibleProperty, nameof(this.ViewModel.SecondaryButtonTitle), converter: new IsStringNotNullOrEmptyConverter())
                                    .Bind(Button.CommandProperty, nameof(this.ViewModel.SecondaryCommand))
                                    .Bind(Button.TextProperty, nameof(this.ViewModel.SecondaryButtonTitle)),
                                new PrimaryButton(this._serviceProvider)
                                    .Bind(IsVisibleProperty, nameof(this.ViewModel.PrimaryButtonTitle), converter: new IsStringNotNullOrEmptyConverter())
                                    .Bind(Button.CommandProperty, nameof(this.ViewModel.PrimaryCommand))
                                    .Bind(Button.TextProperty, nameof(this.ViewModel.PrimaryButtonTitle))
                            }
                    }
                }
            };
        }
    }
}
