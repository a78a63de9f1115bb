/*
 * Builds the input section for the goods in a damage case: a value entry, a currency picker and a
 * description editor, each bound to the view model. The Unfocused events of all three inputs go
 * through a weak event manager into a private CellUnfocused event, and its handler runs the view
 * model's save command, so leaving any field saves the section. View model flags control which
 * parts are visible, and the whole input block is hidden while IsNoGoods is true.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.DamageCaseGoods;
using RenveRio.Mobile.ViewModel.Validator;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;

namespace RenveRio.Mobile.Ui.Pages.DamageCase.Goods;

public class DamageCaseGoodsSectionView : ReactiveContentView<DamageCaseGoodsSectionViewModel>
{
    /// <summary>
    /// Holds the CellUnfocused subscribers through weak references, so a subscription does not keep
    /// its target alive.
    /// </summary>
    private readonly WeakEventManager _onCellUnfocusedManager = new();
    
    [SuppressMessage("ReSharper", "SuggestBaseTypeForParameterInConstructor")]
    public DamageCaseGoodsSectionView(IServiceProvider serviceProvider, DamageCaseGoodsSectionViewModel viewModel)
    {
        ITranslationService translationService = serviceProvider.GetRequiredService<ITranslationService>();
        
        // This must be set before the cells are built, because their view models read
        // ViewModel.AmountValidator, ViewModel.Currencies and ViewModel.ContentValidator, and the
        // bindings use ViewModel as their source.
        ViewModel = viewModel;
        
        // OnCellUnfocused is the only subscriber, so each unfocus leads to exactly one save.
        CellUnfocused += OnCellUnfocused;

        // Uses the numeric keyboard and the Next return key, and binds two-way so typed text flows
        // back into Value.
        EntryCell valueEntryCell = new EntryCell(serviceProvider,
                new EntryCellViewModel(
                    serviceProvider,
                    translationService.Translate("DamageCaseGoodsValue"), 
                    ViewModel,
                    ViewModel.AmountValidator,
                    true,
                    true),
                true,
                null,
                null,
                Keyboard.Numeric, 
                ReturnType.Next)
            .Bind(EntryCell.InputTextProperty,
                nameof(DamageCaseGoodsSectionViewModel.Value),
                BindingMode.TwoWay,
                source: ViewModel);

        // Uses NoValidator, so no rule is applied to the currency choice. The binding mode is
        // Default, so the direction comes from how PickerCell declares SelectedItemProperty.
        PickerCell currencyPicker = new PickerCell(
                serviceProvider,
                new PickerCellViewModel(serviceProvider,
                    translationService.Translate("DamageCaseGoodsCurrency"),
                    ViewModel.Currencies,
                    ViewModel,
                    new NoValidator(serviceProvider),
                    true,
                    true), 
                true)
            .Bind(PickerCell.SelectedItemProperty, nameof(DamageCaseGoodsSectionViewModel.CurrencyPicker),
                BindingMode.Default,
                source: ViewModel);
        
        // The editor grows as text changes and is limited to 500 characters.
        EditorCell contentEntryCell = new EditorCell(serviceProvider, 
                new EditorCellViewModel(
                    serviceProvider, 
                    translationService.Translate("DamageCaseEvaluationContentPlaceHolder"),
                    ViewModel,
                    ViewModel.ContentValidator,
                    true,
                    true),
                true,
                null,
                autoSize: EditorAutoSizeOption.TextChanges,
                maxLength: 500)
            .Bind(EditorCell.InputTextProperty, nameof(DamageCaseGoodsSectionViewModel.Content), 
                BindingMode.Default,
                source: ViewModel);
        
        // All three inputs share this handler, so losing focus on any one of them raises
        // CellUnfocused.
        valueEntryCell.Input.Unfocused += OnCellUnfocusedHandler;
        currencyPicker.Input.Unfocused += OnCellUnfocusedHandler;
        contentEntryCell.Input.Unfocused += OnCellUnfocusedHandler;
        
        Content = new VerticalStackLayout
        {
            Spacing = 8,
            Padding = new Thickness(16),
            Children =
            {
                new Label
                {
                    // The text binding has no explicit source, unlike the cells, so it resolves
                    // against the label's inherited binding context.
                    Margin = new Thickness(0, 8),
                    Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                }.Bind(Label.TextProperty, "GoodsTitleText"),
                
                new Label
                {
                    Margin = new Thickness(0, 8),
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                    Text = translationService.Translate("DamageCaseGoodsSubtitle")
                }.Bind(IsVisibleProperty, nameof(ViewModel.IsDamagedGoods)),
                
                new Grid
                {
                    Margin = new Thickness(0, 8),
                    RowDefinitions = Rows.Define(Auto, Auto),
                    Children =
                    {
                        new InfoTextButtonView(serviceProvider)
                        {
                            // The help button and the switch are shown only for undamaged goods.
                            // The switch writes IsNoGoods back two-way, and that value hides or
                            // shows the input block below.
                            Text = translationService.Translate("DamageCaseGoodsPageHelpText")
                        }.Row(0).Bind(IsVisibleProperty, nameof(ViewModel.IsUndamagedGoods)).Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.OpenExplanationPageCommand)),
                        
                        new SwitchView()
                        {
                        }.Row(1)
                            .Bind(IsVisibleProperty, nameof(ViewModel.IsUndamagedGoods))
                            .Bind(SwitchView.TextProperty, nameof(ViewModel.IsNoGoodsText))
                            .Bind(SwitchView.IsToggledProperty, nameof(ViewModel.IsNoGoods), BindingMode.TwoWay),
                    }
                },

                new VerticalStackLayout
                {
                    Children =
                    {
                        new Grid
                        {
                            // The value entry takes the remaining width (Star), and the currency
                            // picker takes only the width it needs (Auto), on a single row.
                            RowDefinitions = Rows.Define(Auto),
                            ColumnDefinitions = Columns.Define(Star, Auto),
                            Children =
                            {
                                valueEntryCell.Row(0).Column(0), 
                                currencyPicker.Row(0).Column(1),
                            }
                        },
                        
                        contentEntryCell,
                        
                        new Label
                        {
                            Margin = new Thickness(8, 8),
                            Style = LabelAppStyleSheet.LabelMediumLabelDisabledStyle,
                            Text = translationService.Translate("DamageCaseGoodsContent")
                        },
                    }
                }.Bind(IsVisibleProperty, nameof(ViewModel.IsNoGoods), converter: new InvertedBoolConverter()),
            }
        };
    }
    
    /// <summary>
    /// Passes the input's sender and focus args on to every handler registered under the
    /// CellUnfocused name.
    /// </summary>
    private void OnCellUnfocusedHandler(object sender, FocusEventArgs e) =>
        _onCellUnfocusedManager.HandleEvent(sender, e, nameof(CellUnfocused));
    
    /// <summary>
    ///     Event for when an input cell is unfocused.
    /// </summary>
    private event EventHandler<FocusEventArgs>? CellUnfocused
    {
        // Because the event is private and handlers are stored in the weak manager, only this
        // class adds handlers, and they are held weakly.
        add => _onCellUnfocusedManager.AddEventHandler(value);
        remove => _onCellUnfocusedManager.RemoveEventHandler(value);
    }

    private void OnCellUnfocused(object? sender, FocusEventArgs e)
    {
        // Nothing is saved when no view model is attached.
        if (ViewModel is null)
        {
            return;
        }

        // ReactiveCommand.Execute returns a cold observable, so nothing runs until Subscribe is
        // called. Without the Subscribe call, no save would happen.
        ViewModel.SaveDataToServiceCommand.Execute().Subscribe();
    }
}
