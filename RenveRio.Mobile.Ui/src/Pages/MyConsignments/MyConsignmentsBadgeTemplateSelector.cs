/*
 * Produces badge templates of a title plus an optional "|" separator, where each concrete subclass
 * supplies only the text colours and margin. The selector ignores the item and returns a template
 * that reads the subclass properties each time it creates content. The title truncates in a star
 * column, and the separator's visibility follows the badge's ShowSeparator flag.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

// MARK: definition
public abstract class MyConsignmentsBadgeTemplateSelector : DataTemplateSelector
{
    // MARK: required properties
    protected abstract Color TextColor { get; }
    
    /// <summary>
    /// This colour is used in the dark theme, and TextColor is used in the light theme.
    /// </summary>
    protected abstract Color TextColorDark { get; }
    
    protected abstract Thickness Margin { get; }
    
    // MARK: protected method
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        new(() =>
        {
            // The grid is built inside the factory, so every badge instance gets its own controls
            // and reads the current property values.
            var grid = new Grid
            {
                Margin = Margin,
                ColumnSpacing = 0,
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new Label
                        {
                            // The plain TextColor is an initial value only, because the
                            // AppThemeColorBinding that follows supplies the light and dark pair.
                            Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                            TextColor = TextColor,
                            LineBreakMode = LineBreakMode.TailTruncation,
                            CharacterSpacing = StyleConstants.PillCharacterSpacing
                        }
                        .AppThemeColorBinding(Label.TextColorProperty, TextColor, TextColorDark)
                        .Column(0)
                        .Bind(Label.TextProperty, nameof(Badge.Title)),
                    new Label
                        {
                            Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                            Text = "|",
                            Margin = new Thickness(4, 0, 4, 0)
                        }
                        .AppThemeColorBinding(Label.TextColorProperty, TextColor, TextColorDark)
                        .Column(1)
                        .Bind(Label.IsVisibleProperty, nameof(Badge.ShowSeparator))
                }
            };
            return grid;
        });
}

// MARK: final implementation for MyConsignments Cell
public class MyConsignmentCellBadgeTemplateSelector : MyConsignmentsBadgeTemplateSelector
{
    /// <summary>
    /// List cells switch to white text in the dark theme.
    /// </summary>
    protected override Color TextColor => AppColors.Black;
    protected override Color TextColorDark => AppColors.White;
    protected override Thickness Margin => new(0);
}

// MARK: final implementation for MyConsignment Details
public class MyConsignmentDetailsBadgeTemplateSelector : MyConsignmentsBadgeTemplateSelector
{
    /// <summary>
    /// Details badges keep black text in both themes.
    /// </summary>
    protected override Color TextColor => AppColors.Black;
    protected override Color TextColorDark => AppColors.Black;
    protected override Thickness Margin => new(0);
}
