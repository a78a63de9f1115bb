/*
 * Lays out the contact tab as two title-and-value stacks. Their text, visibility and tap command
 * are all bound with the view model passed in as explicit source, so the tab works whatever
 * binding context it inherits. The result goes into the EventableView that the base tab exposes.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;

/// <summary>
/// Tab on the location detail page with the phone and fax numbers of the branch. Tapping the phone
/// number calls the branch; a number that is not known hides its row.
/// </summary>
public class ContactTab : BaseTab
{
    /// <summary>
    /// Takes the translation service for its fixed captions and the detail view model that feeds
    /// every binding. Neither is kept as a field after construction.
    /// </summary>
    public ContactTab(ITranslationService translationService, LocationDetailViewModel viewModel)
    {
        // One converter instance serves both visibility bindings. A number of " " counts as
        // unknown just like null, so a whitespace-only fax hides the fax row entirely.
        var isStringNotNullOrWhiteSpace = new IsStringNotNullOrWhiteSpaceConverter();

        // TopMargin and EventableView belong to the base tab; the whole content of this tab is
        // this one view.
        EventableView = new EventableView
        {
            Margin = TopMargin,
            Content = new VerticalStackLayout
            {
                Padding = StyleConstants.ContentPadding,
                Spacing = 16,
                Children =
                {
                    new VerticalStackLayout
                    {
                        // The tap gesture is attached to this whole stack, so tapping the Telefon
                        // caption calls just as tapping the number does. The semantic hint on the
                        // number tells screen readers what a tap does.
                        Spacing = 4,
                        Children =
                        {
                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                                Text = translationService.Translate("Telefon")
                            },
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                TextColor = AppColors.AccentBlue
                            }.Bind(Label.TextProperty, nameof(LocationDetailViewModel.Phone), source: viewModel)
                             .SemanticHint(translationService.Translate("ContactByPhone"))
                        }
                    }.Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.Phone), converter: isStringNotNullOrWhiteSpace, source: viewModel)
                     .BindTapGesture(nameof(LocationDetailViewModel.CallCommand), commandSource: viewModel),

                    new VerticalStackLayout
                    {
                        Spacing = 4,
                        Children =
                        {
                            new Label
                            {
                                // The fax row has no gesture and no accent colour, so it reads as
                                // plain information next to the tappable phone number.
                                Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                                Text = translationService.Translate("Fax")
                            },
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                            }.Bind(Label.TextProperty, nameof(LocationDetailViewModel.Fax), source: viewModel)
                        }
                    }.Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.Fax), converter: isStringNotNullOrWhiteSpace, source: viewModel)
                }
            }
        };
    }
}
