using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// Shown for a pick-at-home order whose parcel could not be collected. It names the reason and
/// either offers a new collection date with a reorder button or, where a reorder is not possible
/// (several parcels, or costs), the support contacts.
/// </summary>
public class McsUnsuccessfulPickupPage : BaseMcsPage<McsUnsuccessfulPickupViewModel>
{
    /// <summary>
    /// Each page builds its own view model from the message carrying the pick-at-home order.
    /// </summary>
    public McsUnsuccessfulPickupPage(IServiceProvider serviceProvider,
        PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage message) : base(serviceProvider)
    {
        ViewModel = new McsUnsuccessfulPickupViewModel(serviceProvider, message);
        // Execute returns a cold observable, so without Subscribe the load would never run.
        ViewModel.LoadCommand.Execute().Subscribe();

        Title = TranslationService.Translate("McsParcelSendPickAtHomeTitle");

        // Each sub text (collection address, handover location) hides a missing part.
        var subTexts = new VerticalStackLayout
        {
            Spacing = 8
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.SubTexts));
        // The template binds "Title" and "Subtitle" on each SubTexts item by name, as strings.
        // Renaming those properties breaks the binding without a compile error.
        BindableLayout.SetItemTemplate(subTexts, new DataTemplate(() => new VerticalStackLayout
        {
            Spacing = 4,
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.LabelLargeLabelStyle
                }.Bind(Label.TextProperty, "Title").Bind(IsVisibleProperty, "Title", converter: new IsStringNotNullOrEmptyConverter()),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                }.Bind(Label.TextProperty, "Subtitle").Bind(IsVisibleProperty, "Subtitle", converter: new IsStringNotNullOrEmptyConverter())
            }
        }));

        Content = new PostScrollView
        {
            Content = new Grid
            {
                Children =
                {
                    new WaitSpinner(150f, 40f)
                    {
                        // The spinner and the content share one grid cell. IsBusy shows the
                        // spinner and its inverse shows the content, so only one is visible at a
                        // time; the spinner itself always runs.
                        IsRunning = true,
                        VerticalOptions = LayoutOptions.Start
                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),
                    new Grid
                    {
                        RowSpacing = 0,
                        RowDefinitions = Rows.Define(Auto, Star),
                        Children =
                        {
                            new VerticalStackLayout
                            {
                                Margin = 16,
                                Spacing = 4,
                                Children =
                                {
                                    new Label
                                    {
                                        // The translated text is the format string for OrderId, so
                                        // it must hold a {0} where the id goes.
                                        Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
                                    }.Bind(Label.TextProperty, nameof(ViewModel.OrderId), stringFormat: TranslationService.Translate("McsParcelSendOrderTitle")),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                    }.Bind(Label.TextProperty, nameof(ViewModel.ProductTitle)),
                                    subTexts
                                }
                            }.Row(0).AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey, AppColors.Black80),
                            new VerticalStackLayout
                            {
                                Margin = 16,
                                Spacing = 16,
                                Children =
                                {
                                    new InfoView
                                    {
                                        // This states why the pickup failed. Exactly one of the
                                        // two sections below shows: the reorder section when
                                        // IsUnsuccessfulSupportCase is false, the support contacts
                                        // when it is true.
                                        InfoColor = AppColors.SignalWarning,
                                        InfoColorDark = AppColors.SignalWarning
                                    }.Bind(InfoView.SubTitleProperty, nameof(ViewModel.UnsuccessfulErrorDescription)),

                                    // A reorder is possible: a new date is picked and the parcel
                                    // is ordered again for it.
                                    new VerticalStackLayout
                                    {
                                        Spacing = 16,
                                        Children =
                                        {
                                            new CardView(ServiceProvider)
                                            {
                                                // The card counts as complete once
                                                // SelectedCollectionDate is set, although its
                                                // completed glyph stays hidden. The reorder button
                                                // below is bound to IsValid on both the wrapper and
                                                // the inner button, so it stays disabled until
                                                // IsValid. It shows its loading indicator while
                                                // IsReorderBusy.
                                                Title = TranslationService.Translate("McsPickAtHomeDateTitle"),
                                                IconCommandGlyph = "Ë",
                                                GlyphAccessibleText = $"{TranslationService.Translate("McsPickAtHomeDateTitle")} {TranslationService.Translate("Edit")}",
                                                ShowIsCompletedGlyph = false
                                            }
                                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.EditDateCommand))
                                            .Bind(CardView.DescriptionProperty, nameof(ViewModel.DateDescription))
                                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SelectedCollectionDate), converter: new IsNotNullConverter()),
                                            new LoadingIndicatorOnButton
                                            {
                                                IndicatorAlignment = LayoutOptions.Start,
                                                Text = TranslationService.Translate("PickAtHomeUnsuccessfulPickupReorder"),
                                                Button = new PrimaryButton(ServiceProvider)
                                                    .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsValid))
                                            }
                                            .Bind(IsEnabledProperty, nameof(ViewModel.IsValid))
                                            .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.ReorderCommand))
                                            .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsReorderBusy))
                                        }
                                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsUnsuccessfulSupportCase), converter: new InvertedBoolConverter()),

                                    // No reorder here: the support has to be contacted.
                                    new VerticalStackLayout
                                    {
                                        Spacing = 8,
                                        Children =
                                        {
                                            new Label
                                            {
                                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                Text = TranslationService.Translate("PickAtHomeUnsuccessfulPickupContactSupportDescription")
                                            },
                                            new PrimaryButton(ServiceProvider)
                                            {
                                                Text = TranslationService.Translate("PickAtHomeUnsuccessfulPickupContactSupportCall")
                                            }.Bind(Button.CommandProperty, nameof(ViewModel.CallSupportCommand)),
                                            new SecondaryButton
                                            {
                                                Text = TranslationService.Translate("PickAtHomeUnsuccessfulPickupContactSupportWhatsapp")
                                            }.Bind(Button.CommandProperty, nameof(ViewModel.OpenWhatsappCommand))
                                        }
                                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsUnsuccessfulSupportCase))
                                }
                            }.Row(1)
                        }
                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter())
                }
            }
        };
    }
}
