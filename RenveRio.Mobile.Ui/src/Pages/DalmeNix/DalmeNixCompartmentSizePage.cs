/*
 * Builds, in code, the screen where the user picks a compartment size for a consignment and says
 * whether the compartment must be accessible. The constructor creates the whole layout first, then
 * the view model, and then runs the view model's load command. Every changing value on screen
 * comes from a typed binding to that view model. While IsBusy is true, only the spinner, the
 * headings and the size buttons stay visible; the size picture, the accessibility block and the
 * Next button are hidden. The Next button runs the view model's OpenCompartmentCommand.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.ComponentModel;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

/// <summary>
/// The generic base is closed over DalmeNixCompartmentSizeViewModel, the same type that every
/// static binding lambda in the layout is typed against.
/// </summary>
public class DalmeNixCompartmentSizePage : BaseDalmeNixPage<DalmeNixCompartmentSizeViewModel>, IOnRemovePage
{
    /// <summary>
    /// Order matters: the layout is built before the view model exists, then the view model is
    /// created and told to load.
    /// </summary>
    public DalmeNixCompartmentSizePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Building the bindings before ViewModel is set is fine. A typed binding has no value
        // until the binding context holds a DalmeNixCompartmentSizeViewModel, and the bound
        // controls show nothing until then.
        SetupLayout();

        ViewModel = new DalmeNixCompartmentSizeViewModel(serviceProvider);
        // In ReactiveUI, Execute returns a cold observable, so it is the Subscribe call that
        // actually starts the load. The emitted result is discarded and no error handler is passed
        // here.
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    /// <summary>
    /// Only plain texts such as the title and headings are set directly from translations.
    /// Everything that depends on data is bound.
    /// </summary>
    private void SetupLayout()
    {
        // The title is translated once, when the page is built, and is not bound, so it does not
        // follow later changes.
        Title = TranslationService.Translate("DalmeNixCompartmentSizeTitle");

        // Two rows. The Star row holds the scrolling content, and the Auto row keeps the Next
        // button below it and outside the scroll view, so the button does not scroll away however
        // long the content grows.
        Content = new Grid
        {
            Margin = new Thickness(16),
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                new PostScrollView
                {
                    // Row 0 holds the consignment summary and the size choice. Row 1 holds the
                    // accessibility part, which is laid out with VerticalOptions End so it sits at
                    // the bottom of its slot.
                    Content = new Grid
                    {
                        RowDefinitions = Rows.Define(Star, Auto),
                        Children =
                        {
                            new VerticalStackLayout
                            {
                                // A fixed translated caption sits above a second label whose text
                                // follows ConsignmentNumber.
                                Children =
                                {
                                    new Label
                                    {
                                        // The heading text comes from the translation key. Only
                                        // the value label beneath it is bound.
                                        Text = TranslationService.Translate("DalmeNixCompartmentSizeConsignmentNumber"),
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                                    },
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                    }
                                        .Bind(Label.TextProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.ConsignmentNumber),
                                    new VerticalStackLayout
                                    {
                                        Children =
                                        {
                                            new Label
                                            {
                                                // Below this title, the spinner shows only while
                                                // IsBusy is true. The segmented buttons have no
                                                // IsBusy binding and stay on screen. They take their
                                                // choices from SizeOptions and write the picked size
                                                // back to SelectedOption through a two-way binding
                                                // whose value type is nullable ECompartmentSize.
                                                Margin = new Thickness(0, 20, 0, 0),
                                                Text = TranslationService.Translate("DalmeNixCompartmentSizeActionTitle"),
                                                Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                            },
                                            new WaitSpinner
                                            {
                                                    IsRunning = true,
                                                    HorizontalOptions = LayoutOptions.Center,
                                                    VerticalOptions = LayoutOptions.Start,
                                                    Margin = new Thickness(20)
                                            }.Bind(IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.IsBusy),
                                            new SegmentedButtonsView(ServiceProvider)
                                            {
                                                
                                            }.Bind(SegmentedButtonsView.SelectedValueProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.SelectedOption, static (DalmeNixCompartmentSizeViewModel vm, ECompartmentSize? selectedOption) => vm.SelectedOption = selectedOption, BindingMode.TwoWay)
                                            .Bind(SegmentedButtonsView.OptionsProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.SizeOptions),
                                            new Grid
                                            {
                                                Margin = new Thickness(0, 20),
                                                ColumnDefinitions = Columns.Define(Star, Star, Star),
                                                RowDefinitions = Rows.Define(Auto, Auto),
                                                Children =
                                                {
                                                    new Image()
                                                    {
                                                        // The surrounding three-column, two-row grid
                                                        // arranges the dimension texts around the picture.
                                                        // The image sits in the middle column of row 0 and
                                                        // follows CompartmentImage. Depth is to its right,
                                                        // bottom-aligned and shifted 15 units left by
                                                        // TranslationX toward the image. Height is to its
                                                        // left, top-aligned 15 units down and right-aligned
                                                        // against the image. Width sits under the image in
                                                        // row 1. The whole grid is visible only when IsBusy
                                                        // is false.
                                                        VerticalOptions = LayoutOptions.Start,
                                                        HorizontalOptions = LayoutOptions.Fill,
                                                        Aspect = Aspect.AspectFit,
                                                        Margin = new Thickness(0)
                                                    }.Bind(Image.SourceProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.CompartmentImage)
                                                    .Column(1).Row(0),
                                                     new Label
                                                     {
                                                         Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                         VerticalOptions = LayoutOptions.End,
                                                         HorizontalOptions = LayoutOptions.Start,
                                                         TranslationX = -15
                                                     }.Bind(Label.TextProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.CurrentSizeDepth)
                                                    .Column(2).Row(0),

                                                    new Label
                                                    {
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        HorizontalOptions = LayoutOptions.Start
                                                    }.Bind(Label.TextProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.CurrentSizeWidth)
                                                    .Column(1).Row(1),

                                                    new Label
                                                    {
                                                        Margin = new Thickness(0, 15, 0, 0),
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        VerticalOptions = LayoutOptions.Start,
                                                        HorizontalOptions = LayoutOptions.End
                                                    }.Bind(Label.TextProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.CurrentSizeHeight)
                                                    .Column(0).Row(0),
                                                }
                                            }.Bind(IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.IsBusy, convert: static (bool isBusy) => !isBusy)
                                        }
                                    }
                                }
                            }
                            .Row(0),

                            new VerticalStackLayout
                            {
                                VerticalOptions = LayoutOptions.End,
                                Children =
                                {
                                    new Grid
                                    {
                                        // Both children share this grid's single cell, and their
                                        // visibility is bound to HasAccessibleOption and to its
                                        // negation. Exactly one of them shows at a time: the
                                        // toggle when an accessible option exists, the warning
                                        // otherwise.
                                        Margin = new Thickness(0, 20, 0, 0),
                                        Children =
                                        {
                                            new VerticalStackLayout
                                            {
                                                // The MultiSelectBox is bound two-way to
                                                // ShouldBeAccessible, so ticking it updates the view
                                                // model directly. The whole block is hidden when
                                                // HasAccessibleOption is false.
                                                Children =
                                                {
                                                    new Label
                                                    {
                                                        // The InfoView reuses this same title key, so the
                                                        // heading reads the same whether the toggle or the
                                                        // warning is shown.
                                                        Text = TranslationService.Translate("DalmeNixCompartmentSizeAccessibleTitle"),
                                                        Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                                    },
                                                    new MultiSelectBox(ServiceProvider)
                                                    {
                                                        Subtitle = TranslationService.Translate("DalmeNixCompartmentSizeAccessibleDescription")
                                                    }.Bind(MultiSelectBox.IsSelectedProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.ShouldBeAccessible, static (DalmeNixCompartmentSizeViewModel vm, bool shouldBeAccessible) => vm.ShouldBeAccessible = shouldBeAccessible, BindingMode.TwoWay)
                                                }
                                            }.Bind(IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.HasAccessibleOption),
                                            new InfoView
                                            {
                                                InfoColor = AppColors.SignalWarning,
                                                Title = TranslationService.Translate("DalmeNixCompartmentSizeAccessibleTitle"),
                                                SubTitle = TranslationService.Translate("DalmeNixCompartmentSizeAccessibleNoCompartmentDescription")
                                            }.Bind(VisualElement.IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.HasAccessibleOption, convert: static (bool hasAccessibleOption) => !hasAccessibleOption)
                                        }
                                    }
                                }
                            }
                            .Row(1)
                            .Bind(IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.IsBusy, convert: static (bool isBusy) => !isBusy)
                        }
                    }
                }.Row(0),

                new PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("DalmeNixNext")
                }
                .Bind(PrimaryButton.CommandProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.OpenCompartmentCommand)
                .Bind(IsVisibleProperty, static (DalmeNixCompartmentSizeViewModel vm) => vm.IsBusy, convert: static (bool isBusy) => !isBusy)
                .Row(1)
            }
        };
    }
}
