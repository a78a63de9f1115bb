/*
 * Builds a settings page whose content switches between two layouts, one for account settings and
 * one holding only a login button, according to the view model's CurrentViewState. The constructor
 * creates the view model, starts its LoadCommand, builds the pick-post id entry cell, and then
 * assembles the layout that places that cell. Most values on screen come from bindings to the view
 * model, so the page itself holds little state beyond the entry cell. Leaving the entry cell
 * starts the view model's save command. Subscriptions from both commands are added to
 * SubscriptionDisposables, so they are disposed along with the page's other subscriptions.
 */
using System;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Extensions;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Settings;

/// <summary>
/// Page bound to MyAccountSettingsViewModel through BasePage; the ViewModel and
/// SubscriptionDisposables members used here come from that base class.
/// </summary>
public class MyAccountSettingsPage : Base.BasePage<MyAccountSettingsViewModel>
{
    /// <summary>
    /// Starts as default! and is only given a real cell by SetupIdEntryCell, so reading it earlier
    /// in the constructor would get null.
    /// </summary>
    private Controls.InputForms.Cells.EntryCell _dalmeNix24PickPostIdEntryCell = default!;
    /// <summary>
    /// Kept so SetupIdEntryCell can pass the same provider to the EntryCell it creates.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    
    /// <summary>
    /// Each page instance builds its own view model from the given provider, so the view model's
    /// state is not shared between page instances.
    /// </summary>
    public MyAccountSettingsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // The view model is assigned before anything else runs, because the load command,
        // SetupIdEntryCell and every binding with source: ViewModel below read it.
        ViewModel = new MyAccountSettingsViewModel(serviceProvider);
        
        // Loading starts as soon as the page is constructed, before the layout exists, and the
        // subscription is tied to SubscriptionDisposables so it ends when those are disposed.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        // Must run before Content is assigned, since the layout below places
        // _dalmeNix24PickPostIdEntryCell directly into its children.
        SetupIdEntryCell();

        // Title and the other fixed strings are translated once here, so they do not change while
        // the page stays open.
        Title = TranslationService.Translate("MyAccountSettingsPageTitle");
        
        // The inner stack works as a CommunityToolkit StateContainer whose current state is bound
        // to CurrentViewState. The view model must write exactly "SettingsActive" or "Login" there
        // for the matching state view below to appear.
        Content = new Controls.PostScrollView()
        {
            Content = new VerticalStackLayout()
            {
                Padding = new Thickness(16, 0, 16, 16),
            }.Bind(
                StateContainer.CurrentStateProperty,
                getter: (MyAccountSettingsViewModel vm) => vm.CurrentViewState,
                setter: (MyAccountSettingsViewModel vm, string currentState) => vm.CurrentViewState = currentState)
                .SetStateViews(
                [
                    new VerticalStackLayout()
                    {
                        // Visibility inside this section depends on the view model. The pick-post
                        // toggle and the separator appear only when PickPostCustomerProfile is not
                        // null, and the id/handicap block appears only while
                        // DalmeNix24PickPostActive is true. The more-settings button follows
                        // IsAccountSettingsVisible. The toggle's SectionViews and the switch's
                        // TwoWay IsToggled bindings name no source, so they resolve against the
                        // page's binding context instead of ViewModel.
                        Spacing = 0,
                        Children =
                        {
                            new Controls.Settings.SettingsButtonSectionView()
                            {
                                // Only the title and action text are fixed here; the subtitle
                                // shows UserAddress and tapping the action runs NotifyMoveCommand,
                                // both through the bindings after the initializer. The separator
                                // further down uses a similar derived value: when
                                // DalmeNix24PickPostActive is true it gets a top margin of 16,
                                // giving Thickness(0,16,0,0), and when false it gets no margin, so
                                // it stays spaced away from the expanded id block.
                                Title = TranslationService.Translate("MyAccountSettingsAddressTitle"),
                                ActionText = TranslationService.Translate("NotifyMoveButton"),
                                Glyph = "A",
                                ActionGlyph = "Õ",
                                ActionGlyphPosition = Controls.Buttons.WidgetButton.PostButtonWidgetLocation.Right
                            }.Bind(
                                Controls.Settings.SettingsButtonSectionView.SubtitleProperty,
                                nameof(MyAccountSettingsViewModel.UserAddress),
                                source: ViewModel)
                                .Bind(
                                    Controls.Settings.SettingsButtonSectionView.ActionCommandProperty,
                                    nameof(MyAccountSettingsViewModel.NotifyMoveCommand),
                                    source: ViewModel
                                ),
                            new Controls.Settings.SettingsToggleSectionView()
                            {
                                Title = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostTitle"),
                                Glyph = "Ř",
                                ContentPadding = new Thickness(0,16,0,8),
                                ShowSeparator = false
                            }.Bind(Controls.Settings.SettingsToggleSectionView.SectionViewsProperty,
                                    nameof(MyAccountSettingsViewModel.DalmeNix24PickPostSections))
                                .Bind(
                                    IsVisibleProperty,
                                    nameof(MyAccountSettingsViewModel.PickPostCustomerProfile),
                                    source: ViewModel,
                                    converter: new IsNotNullConverter()),
                            new VerticalStackLayout()
                            {
                                Spacing = 8,
                                Children =
                                {
                                    new Label() { Text = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostUserIdTitle"), Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle, Margin = 0 },
                                    new Label() { Text = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostUserIdSubtitle"), Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle },
                                    _dalmeNix24PickPostIdEntryCell,
                                    new Label() { Text = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostUserIdHint"), Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.BodySmallLabelStyle, Margin = new Thickness(0, 0, 0, 8) }.Bind(
                                        IsVisibleProperty,
                                        nameof(MyAccountSettingsViewModel.DalmeNix24PickPostIdInputValid),
                                        source: ViewModel
                                    ),
                                    new Label(){Text = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostAccessibleCompartmentTitle") , Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle, Margin = 0},
                                    new Controls.InputForms.SwitchView()
                                    {
                                        Text = TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostAccessibleCompartmentSubtitle"),
                                    }.Bind(
                                        Controls.InputForms.SwitchView.IsToggledProperty,
                                        nameof(MyAccountSettingsViewModel.DalmeNix24PickPostCustomerHandicap),
                                        mode: BindingMode.TwoWay)
                                }
                            }.Bind(
                                IsVisibleProperty,
                                nameof(MyAccountSettingsViewModel.DalmeNix24PickPostActive),
                                source: ViewModel
                            ),
                            new Controls.Separator().Bind(
                                IsVisibleProperty,
                                nameof(MyAccountSettingsViewModel.PickPostCustomerProfile),
                                source: ViewModel,
                                converter: new IsNotNullConverter()).Bind(
                                View.MarginProperty,
                                nameof(MyAccountSettingsViewModel.DalmeNix24PickPostActive),
                                source: ViewModel,
                                convert: (bool active) => active ? new Thickness(0, 16, 0, 0) : new Thickness(0)),
                            new Controls.Settings.SettingsButtonSectionView()
                            {
                                Title = TranslationService.Translate("MyAccountSettingsMoreSettingsTitle"),
                                Subtitle = TranslationService.Translate("MyAccountSettingsMoreSettingsSubtitle"),
                                ActionText = TranslationService.Translate("AccountSettingsButton"),
                                Glyph = "Ř",
                                ActionGlyph = "Õ",
                                ActionGlyphPosition = Controls.Buttons.WidgetButton.PostButtonWidgetLocation.Right,
                                ShowSeparator = false
                            }.Bind(
                                IsVisibleProperty,
                                nameof(MyAccountSettingsViewModel.IsAccountSettingsVisible),
                                source: ViewModel
                            ).Bind(
                                Controls.Settings.SettingsButtonSectionView.ActionCommandProperty,
                                nameof(MyAccountSettingsViewModel.AccountSettingsCommand),
                                source: ViewModel
                            ),
                        }
                    }.AddState("SettingsActive"),
                    new VerticalStackLayout()
                    {
                        Spacing = 0,
                        Children =
                        {
                            MakeLoginRow(),
                            new Controls.Separator()
                        }
                    }.AddState("Login")
                ])
        };
    }

    /// <summary>
    /// Builds the only content of the "Login" state, a single full-width button whose command is
    /// bound to the view model's LoginCommand.
    /// </summary>
    private Grid MakeLoginRow()
    {
        // The one star-sized row together with End vertical options keeps the button at the bottom
        // of the grid, inside 8 units of horizontal padding and 40 units of vertical padding.
        return new Grid()
        {
            Padding = new Thickness(8, 40),
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Fill,
            RowDefinitions = Rows.Define(Star),
            Children =
            {
                new Controls.Buttons.PostIconPrimaryButton()
                {
                    Glyph = "Â",
                    GlyphSize = 24,
                    Text = TranslationService.Translate("Login"),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.End
                }.Bind(
                    Controls.Buttons.PostIconPrimaryButton.CommandProperty,
                    nameof(MyAccountSettingsViewModel.LoginCommand),
                    source: ViewModel)
            }
        };
    }

    /// <summary>
    /// Creates the entry cell for the pick-post id. Its InputText is bound to
    /// DalmeNix24PickPostIdEditable on the view model, and the cell also receives
    /// DalmeNix24PickPostIdEntryCellViewModel. The positional arguments after that are passed as
    /// literal values.
    /// </summary>
    private void SetupIdEntryCell()
    {
        _dalmeNix24PickPostIdEntryCell = (new Controls.InputForms.Cells.EntryCell(_serviceProvider, ViewModel.DalmeNix24PickPostIdEntryCellViewModel, true, null, 8, null, ReturnType.Done, null)
                .Bind(
                    Controls.InputForms.Cells.EntryCell.InputTextProperty,
                    nameof(MyAccountSettingsViewModel.DalmeNix24PickPostIdEditable),
                    source: ViewModel)
        );
        // Removing the handler before adding it keeps at most one OnCellUnfocused subscription on
        // this Input, even if this method runs again for the same cell.
        _dalmeNix24PickPostIdEntryCell.Input.Unfocused -= OnCellUnfocused;
        _dalmeNix24PickPostIdEntryCell.Input.Unfocused += OnCellUnfocused;
    }

    /// <summary>
    /// Saves when focus leaves the id entry, so an edit is sent once the user moves away instead of
    /// on every keystroke.
    /// </summary>
    private void OnCellUnfocused(object? sender, FocusEventArgs e)
    {
        // Without a view model there is no command to run, so the event is ignored.
        if (ViewModel == null)
            return;
        // Each unfocus starts a new save execution with the argument true. Its subscription is
        // added to SubscriptionDisposables, so repeated unfocus events build up subscriptions
        // there until the page disposes them.
        ViewModel.SavePickPostCustomerCommand.Execute(true).Subscribe().DisposeWith(SubscriptionDisposables);
    }
}
