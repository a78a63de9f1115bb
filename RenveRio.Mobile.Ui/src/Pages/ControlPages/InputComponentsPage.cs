/*
 * Builds a demo page that shows the app's input controls, each filled with sample values so their
 * layouts and states can be compared side by side. All work happens in the constructor. It creates
 * the page view model first. It then builds one scroll view whose vertical stack holds every
 * labeled section, and assigns that as the page content. The cell controls each get their own cell
 * view model, which receives the shared service provider, the page view model as owner and a fresh
 * validator. The label under "Cells" and the first entry cell bind to the same InputText path, so
 * the label shows the value held there.
 */
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;
using RenveRio.Mobile.ViewModel.Validator;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using CheckBox = RenveRio.Mobile.Ui.Controls.InputForms.CheckBox;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

/// <summary>
/// Apart from the nested enum, the class has only the constructor, so everything it shows is fixed
/// at construction. The window of the second DatePickerCell is computed from
/// DateTimeProvider.UtcNow once. For a page built at noon, it allows dates from seven days before
/// to seven days after that instant, a 14-day span, and it does not move while the page lives. The
/// NumericInput starts at 10, inside its 7 to 23 range. Radio boxes use the group names
/// RadioSelectBox1 and RadioSelectBox2, which keep the two sets apart. The final
/// CompactRadioSelectBox sets no Group and sits outside any RadioButtonGroupView.
/// </summary>
public class InputComponentsPage : BaseTabBarPage<InputComponentsViewModel>
{
    /// <summary>
    /// Values for the picker demo only, so that each PickerItem carries a typed value instead of
    /// its display text. The spelling TOW is part of the member name and must be kept wherever it
    /// is referenced.
    /// </summary>
    public enum ETestEnum
    {
        /// <summary>
        /// ONE has the implicit underlying value 0 because no member sets a number. In the page it
        /// is paired with the display text "Option 1" in the picker's PickerItem list. Setting
        /// explicit numbers here changes only the stored values, not the labels, because the labels
        /// come from the literals in that list.
        /// </summary>
        ONE,
        /// <summary>
        /// TOW has the implicit value 1 and is paired with "Option 2" in the picker list. Renaming
        /// it requires changing that PickerItem construction too, because the reference there is by
        /// name.
        /// </summary>
        TOW,
        /// <summary>
        /// THREE has the implicit value 2 and is paired with "Option 3". The picker list in the
        /// constructor is written out by hand rather than built from the enum. A member added below
        /// this one would not appear in the picker until a matching PickerItem is added to that
        /// list.
        /// </summary>
        THREE
    }
    
    /// <summary>
    /// The service provider is handed to the base page and to every control and cell view model
    /// that asks for one, so all of them resolve services from the same container.
    /// </summary>
    public InputComponentsPage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // The page title is a fixed literal and is not taken from resources.
        Title = "Input components";

        // The view model has to be assigned before the content is built, because each cell view
        // model below receives ViewModel as its owner and a null there would be passed on.
        ViewModel = new InputComponentsViewModel(serviceProvider);

        // Every control is built once here, in the constructor, so the bindings and view models
        // below live as long as the page; nothing is rebuilt when the tab is shown again.
        var scrollView = new PostScrollView()
        {
            Content = new VerticalStackLayout
            {
                Padding = 16,
                Spacing = 8,
                Children =
                {
                    new Label { Text = "Input Forms", Style = LabelAppStyleSheet.LabelLargeLabelStyle },
                    new Label { Text = "Cells", Style = LabelAppStyleSheet.BodyMediumLabelStyle },
                    new Label { }.Bind(Label.TextProperty, nameof(ViewModel.InputText)),
                    
                    new EntryCell(serviceProvider, new EntryCellViewModel(serviceProvider, nameof(StringValidator),
                        ViewModel, new StringValidator(serviceProvider),
                        false,
                        false),
                        returnType: ReturnType.Next
                    ).Bind(RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell.InputTextProperty,
                        nameof(ViewModel.InputText)),
                    new EntryCell(serviceProvider, new EntryCellViewModel(serviceProvider, nameof(StringValidator),
                        ViewModel, new StringValidator(serviceProvider),
                        true,
                        true),
                        returnType: ReturnType.Next
                    ),
                    new EntryCell(serviceProvider, new EntryCellViewModel(serviceProvider, nameof(AmountValidator),
                        ViewModel, new AmountValidator(serviceProvider),
                        false,
                        true),
                        returnType: ReturnType.Next,
                        keyboard: Keyboard.Numeric
                    ),
                    new PickerCell(serviceProvider, new PickerCellViewModel(serviceProvider, nameof(PickerCell),
                        new List<PickerItem>()
                        {
                            new(ETestEnum.ONE, "Option 1"), new(ETestEnum.TOW, "Option 2"),
                            new (ETestEnum.THREE, "Option 3")
                        }, ViewModel, new StringValidator(serviceProvider), true, true), true),
                    new DatePickerCell(new BaseDatePicker() { HorizontalOptions = LayoutOptions.Fill, Format = "dddd, dd. MMMM yyyy"}),
                    new Label { Text = "Min. Max. 7 Days", Style = LabelAppStyleSheet.BodyMediumLabelStyle },
                    new DatePickerCell(new BaseDatePicker()
                        { HorizontalOptions = LayoutOptions.Fill, MinimumDate = DateTimeProvider.UtcNow.AddDays(-7), MaximumDate = DateTimeProvider.UtcNow.AddDays(7), Format = "dddd, dd. MMMM yyyy"}),
                    new EditorCell(serviceProvider, new EditorCellViewModel(serviceProvider, nameof(EditorCell),
                        ViewModel, new StringValidator(serviceProvider), true, true)),
                    new SearchView(serviceProvider)
                    {
                        ViewModel = new SearchViewViewModel() { PlaceHolder = "Search", ReturnType = ReturnType.Search, Glyph = "B" },
                    },
                    new Separator(),
                    new Label { Text = "NumericInput", Style = LabelAppStyleSheet.BodyMediumLabelStyle },
                    new NumericInput(serviceProvider) {MinValue = 7,
                        MaxValue = 23,
                        Value = 10,
                        Title = "Title with truncation inside the title",
                        SubTitle = "SubTitle with truncation inside the subtitle" },
                    new Separator(),
                    new Label {Text = "SwitchView", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                    new SwitchView
                    {
                        Title = "SwitchView with truncation in the long title",
                    },
                    new SwitchView
                    {
                        Title = "On",
                        IsToggled = true,
                    },
                    new SwitchView
                    {
                        Title = "Title",
                        Text = "with Text",
                        TextStyle = LabelAppStyleSheet.LabelSmallLabelStyle,
                    },
                    new SwitchView
                    {
                        Text = "Just Text",
                        TextStyle = LabelAppStyleSheet.LabelSmallLabelStyle,
                    },
                    new Separator(),
                    
                    new Label {Text = "SegmentedButtonsView", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                    new SegmentedButtonsView(serviceProvider)
                    {
                        Options = new System.Collections.ObjectModel.ObservableCollection<SegmentedButtonOption>()
                        {
                            new() { Title = "Title1", Description = "Test1", Value = 0 },
                            new() { Title = "Title2", Description = "Test2", Value = 2, IsSelected = true},
                            new () { Title = "Title3", Description = "Test3", Value = 3},
                            new () { Title = "Title4", Description = "Test4", Value = 4, IsDisabled = true},
                        }
                    },
                    new SegmentedButtonsView(serviceProvider)
                    {
                        Options = new System.Collections.ObjectModel.ObservableCollection<SegmentedButtonOption>()
                        {
                            new() { Title = "Title1", Value = 0 },
                            new() { Title = "Title2", Value = 2, IsSelected = true},
                            new () { Title = "Title3", Value = 3, IsDisabled = true},
                            new () { Title = "Title4", Value = 4},
                        }
                    },
                    new SegmentedButtonsView(serviceProvider)
                    {
                        Options = new System.Collections.ObjectModel.ObservableCollection<SegmentedButtonOption>()
                        {
                            new() { Description = "Description1", Value = 0 },
                            new() { Description = "Description2", Value = 2, IsSelected = true},
                            new () { Description = "Description3", Value = 3},
                        }
                    },
                    new Separator(),

                    new VerticalStackLayout()
                    {
                        new Label {Text = "MultiSelectBox", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                        new MultiSelectBox(serviceProvider) {Title = "MultiSelectBox", Subtitle ="Subtitle" },
                        new MultiSelectBox(serviceProvider) {Title = "MultiSelectBox with looooooong title", Subtitle ="and loooooong Subtitle with line break", Glyph = "Ď" },
                        new MultiSelectBox(serviceProvider) {Title = "Looooooooong Title only with line break" },
                        new MultiSelectBox(serviceProvider) {Subtitle ="Looooooooong Subtitle only with line break" },
                        new MultiSelectBox(serviceProvider) {Title = "MultiSelectBox", Subtitle ="With Icon", Glyph = "Ď" },
                    },
                    new Separator(),

                    new Label {Text = "CheckBoxes", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                    new CheckBox{ HorizontalOptions = LayoutOptions.Start},
                    new ExtendedCheckBox(serviceProvider) { Text = "ExtendedCheckBox" },
                    new Separator(),

                    new Label {Text = "RadioButtonArea", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                    new RadioButtonGroupView()
                    {
                        Children =
                        {
                            new RadioButtonArea(serviceProvider)
                                { Title = "RadioButtonArea 1", Subtitle = "Subtitle with a long text and possible truncation", IsChecked = true },
                            new RadioButtonArea(serviceProvider)
                                { Title = "RadioButtonArea 2", Subtitle = "Subtitle with a long text and possible truncation", IsChecked = false },
                            new RadioButtonArea(serviceProvider)
                                { Title = "RadioButtonArea 3", Subtitle = "Subtitle with a long text and possible truncation", IsChecked = false }
                        }
                    },
                    new Label {Text = "RadioSelectBox", Style = LabelAppStyleSheet.BodyMediumLabelStyle},
                    new RadioButtonGroupView()
                    {
                        Children =
                        {
                            new RadioSelectBox(serviceProvider) { Title = "Selected", Subtitle = "Subtitle", IsChecked = true, Group = "RadioSelectBox1"},
                            new RadioSelectBox(serviceProvider) { Title = "Unselected", Subtitle = "Subtitle", Glyph = "Į",IsChecked = false, Group = "RadioSelectBox1"},
                            new RadioSelectBox(serviceProvider) { Title = "RadioSelectBox with looooooong title", Subtitle ="and loooooong Subtitle with line break", Glyph = "ĭ", IsChecked = false, Group = "RadioSelectBox1" },
                            new RadioSelectBox(serviceProvider) { Title = "Looooooooong Title only with line break", IsChecked = false, Group = "RadioSelectBox1" },
                            new RadioSelectBox(serviceProvider) { Subtitle ="Looooooooong Subtitle only with line break", IsChecked = false, Group = "RadioSelectBox1" },
                        }
                    },

                    new RadioButtonGroupView()
                    {
                        Children =
                        {
                            new Grid
                            {
                                // Two equal star columns split the row in half, so both compact
                                // boxes get the same width whatever their text length; each box is
                                // placed with Column(0) or Column(1).
                                ColumnDefinitions = Columns.Define([
                                    Star, Star
                                ]),
                                Children =
                                {
                                    new CompactRadioSelectBox(serviceProvider) {Title ="Selected", Subtitle="Subtitle", Glyph = "ĭ", IsChecked = true, Group = "RadioSelectBox2"}.Column(0),
                                    new CompactRadioSelectBox(serviceProvider) {Title ="Unselected", Subtitle="Subtitle", Glyph = "Į", IsChecked = false, Group = "RadioSelectBox2"}.Column(1)
                                }
                            }
                        }
                    },
                    
                    new CompactRadioSelectBox(serviceProvider) {Title ="Test", IsImage = true}
                }
            }
        };



        // The page only shows the scroll view once it is fully built, so the framework lays out
        // the whole tree in one pass instead of growing it child by child.
        Content = scrollView;
    }
}
