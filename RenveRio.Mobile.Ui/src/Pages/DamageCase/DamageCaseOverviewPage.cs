/*
 * Builds the damage case overview screen entirely in code and binds every dynamic value to a
 * DamageCaseOverviewViewModel resolved from the service provider. The constructor resolves the
 * view model, starts its load command and only then builds the layout, so the view model exists
 * before any control reads from it. Row 0 of the root grid shows either a wait spinner or the
 * scrollable summary, depending on IsBusy. The summary shows the mail piece data, cards that open
 * the editing steps and the confirmation controls. Row 1 holds a send button whose enabled,
 * loading and tap behaviour all come from the view model.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// A custom page for displaying an overview of a damage case
/// Inherits from the BaseDamageCasePage class
/// </summary>
public class DamageCaseOverviewPage: BaseDamageCasePage<DamageCaseOverviewViewModel>
{
    #region ctor
    
    /// <summary>
    /// Constructs a new instance of the DamageCaseOverviewPage class
    /// </summary>
    /// <param name="serviceProvider"></param>
    public DamageCaseOverviewPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // GetRequiredService throws instead of returning null when the view model is not
        // registered, so the page never continues with a missing view model. It must be assigned
        // before SetupLayout, because the TermsOfServiceView receives
        // ViewModel?.TermsOfServiceViewModel once, as a plain property assignment at construction
        // time, not through a binding.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseOverviewViewModel>();
        // A ReactiveUI command's Execute returns an observable that only runs the command once it
        // is subscribed, so the empty Subscribe() is what actually starts the load. DisposeWith
        // adds the subscription to SubscriptionDisposables, so disposing that composite also ends
        // the subscription. The load is started before the layout exists, so IsBusy may already be
        // set when the bindings first evaluate.
        ViewModel.LoadCommand.Execute(true).Subscribe().DisposeWith(SubscriptionDisposables);
        // The layout is built after the view model is assigned and its load has started, so every
        // binding and the one-time terms of service assignment see the resolved view model.
        SetupLayout();
    }
    #endregion
    
    #region methods
    /// <summary>
    /// Sets up the layout of the page
    /// <list type="bullet">
    /// <listheader>Setup layout with the following grid structure:</listheader>
    /// <item>
    ///     <term>Row 0 ~ Content</term>
    ///     <description>Wait spinner (only visible when page is busy)</description>
    ///     <description>Content view of the Page</description>
    /// </item>
    /// <item>
    ///     <term>Row 1 ~ Footer</term>
    ///     <description>Sticky send button (hidden when page is busy)</description>
    /// </item>
    /// </list>
    /// </summary>
    private void SetupLayout()
    {
        // The page title comes from the translation service by key, like every other fixed text on
        // this page, instead of being a literal string.
        Title = TranslationService.Translate("DamageCaseOverviewTitle");

        //Converters for visibility bindings
        IsNotNullConverter isNotNullConverter = new();
        // Each converter instance is shared by several bindings. The null check drives the
        // optional date rows: a null pickup or delivery date hides both its heading and its value
        // label. The inverted bool converter turns IsBusy into visibility for the content and the
        // footer. For example, with IsBusy true the spinner is shown while the scroll view and the
        // footer are hidden, and with IsBusy false it is the other way round. The spinner and the
        // content share row 0, and only one of them is visible at a time.
        InvertedBoolConverter invertedBoolConverter = new();

        //Root grid
        Grid rootGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            RowDefinitions = Rows.Define(
                Star,
                Auto
                )
        };
        
        // Wait spinner
        rootGrid.Children.Add(new WaitSpinner
        {
            IsRunning = true
            }
                .Row(0)
                .Bind(IsVisibleProperty,
                        nameof(ViewModel.IsBusy))
            );

        // The summary area starts hidden, and the IsBusy binding at the end of this expression
        // controls it after that. From top to bottom it shows the mail piece id, the optional
        // dates in day.month.four-digit-year form, the damage cards, the contact cards and the
        // truthfulness checkbox. The checkbox binds two-way, so ticking it writes
        // IsTruthfulChecked back to the view model. Each card takes its completion flag, sub texts
        // and tap command from the view model. The evaluation card is shown or hidden by
        // IsEvaluationEditable, and the compensation card by IsEvaluationCompensation. The receipt
        // card's IsComplete = false initializer only holds until its IsReceiptsComplete binding
        // supplies a value.
        rootGrid.Children.Add(new ScrollView
            {
                IsVisible = false,
                Padding = StyleConstants.ContentPadding,
                VerticalOptions = LayoutOptions.Fill,
                Content = new VerticalStackLayout()
                {
                    Spacing = 8,
                    Children =
                    {
                        new Label
                        {
                            // The 8-unit top margin on each heading is added to the stack's 8-unit
                            // Spacing, so a heading sits 16 units below the value above it but
                            // only 8 units above its own value. Separators use a uniform 8 units
                            // above and below for the same visual rhythm.
                            Margin = new Thickness(0, 8, 0, 0),
                            Text = TranslationService.Translate("DamageCaseOverviewMailPieceId"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle
                        },
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                        }.Bind(Label.TextProperty,
                            nameof(ViewModel.MailPieceId)),
                        new Label
                        {
                            Margin = new Thickness(0, 8, 0, 0),
                            Text = TranslationService.Translate("DamageCaseOverviewMailPiecePickupDate"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle
                        }
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.MailPiecePickupDate),
                                converter: isNotNullConverter),
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                        }
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.MailPiecePickupDate),
                                converter: isNotNullConverter)
                            .Bind(Label.TextProperty,
                                nameof(ViewModel.MailPiecePickupDate),
                                stringFormat: "{0:dd.MM.yyyy}"),
                        new Label
                        {
                            Margin = new Thickness(0, 8, 0, 0),
                            Text = TranslationService.Translate("DamageCaseOverviewMailPieceDeliveryDate"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle
                        }
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.MailPieceDeliveryDate),
                                converter: isNotNullConverter),
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                        }
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.MailPieceDeliveryDate),
                                converter: isNotNullConverter)
                            .Bind(Label.TextProperty,
                                nameof(ViewModel.MailPieceDeliveryDate),
                                stringFormat: "{0:dd.MM.yyyy}"),
                        new Separator
                        {
                            Margin = new Thickness(0, 8),
                        },
                        new Label
                        {
                            Text = TranslationService.Translate("DamageCaseOverviewDamageTitle"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle
                        },
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapGoodsCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsGoodsComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.GoodsSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseGoodsCommand)),
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapDocumentCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsDocumentsComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.DocumentSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseDocumentCommand)),
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapReceiptCard"),
                                IconCommandGlyph = "Ë",
                                IsComplete = false,
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsReceiptsComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.ReceiptSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseReceiptCommand)),
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapEvaluationCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsEvaluationComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.EvaluationSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseEvaluationCommand))
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.IsEvaluationEditable)),
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapCompensationCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsCompensationComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.CompensationSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseCompensationCommand))
                            .Bind(IsVisibleProperty,
                                nameof(ViewModel.IsEvaluationCompensation)),
                        new Separator
                        {
                            Margin = new Thickness(0, 8),
                        },
                        new Label
                        {
                            Text = TranslationService.Translate("DamageCaseOverviewContact"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle
                        },
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapContactCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsReporterContactComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.ContactSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCaseContactCommand)),
                        new CardView(ServiceProvider)
                            {
                                GlyphAccessibleText= TranslationService.Translate("DamageCaseOverviewAccessibilityMapContactCard"),
                                IconCommandGlyph = "Ë",
                            }
                            .Bind(CardView.IsCompleteProperty,
                                nameof(ViewModel.IsPartnerContactComplete))
                            .Bind(CardView.SubTextsProperty,
                                nameof(ViewModel.ContactPartnerSubText))
                            .Bind(CardView.IconCommandProperty,
                                nameof(ViewModel.OpenDamageCasePartnerContactCommand)),
                        new ExtendedCheckBox(ServiceProvider)
                            {
                                Text = TranslationService.Translate("DamageCaseOverviewThruthful"),
                                Margin = new Thickness(0, 16, 0, 0),
                            }
                            .Bind(Controls.InputForms.CheckBox.IsCheckedProperty,
                                nameof(ViewModel.IsTruthfulChecked),
                                BindingMode.TwoWay),
                        new TermsOfServiceView(ServiceProvider)
                        {
                            ViewModel = ViewModel?.TermsOfServiceViewModel,
                        },
                        new Label
                        {
                            Text = TranslationService.Translate("DamageCaseOverviewTermsOfService"),
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            Margin = new Thickness(48, 0, 0, 8),
                        },
                    }
                }
            }.Row(0)
                .Bind(IsVisibleProperty,
                    nameof(ViewModel.IsBusy), converter: invertedBoolConverter));
        
        //Sticky footer
        rootGrid.Children.Add(new StickyButtonView
            {
                Content =  new LoadingIndicatorOnButton
                {
                    IndicatorAlignment = LayoutOptions.Start,
                    Text = TranslationService.Translate("DamageCaseOverviewSend"),
                    Button = new PrimaryButton(ServiceProvider)
                        .Bind(PrimaryButton.IsEnabledProperty,
                            nameof(ViewModel.CanSend)),
                }
                .Bind(IsEnabledProperty,
                        nameof(ViewModel.CanSend))
                .Bind(LoadingIndicatorOnButton.IsLoadingProperty,
                    nameof(ViewModel.IsSubmitBusy))
                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty,
                    nameof(ViewModel.SendCommand)),
            }
                .Row(1)
                .Bind(IsVisibleProperty,
                    nameof(ViewModel.IsBusy), converter: invertedBoolConverter));
        
        // Content is assigned only after the whole tree is built, so the page receives the
        // finished layout in one step. The root grid's Auto row sizes to the sticky footer and the
        // Star row gives the rest of the height to the spinner or the summary. In the footer,
        // CanSend enables both the wrapper and the inner PrimaryButton, IsSubmitBusy drives the
        // loading indicator, and a tap runs SendCommand through the wrapper's OnTapCommand. Like
        // the summary, the footer is hidden while IsBusy is true.
        Content = rootGrid;
    }

    #endregion
}
