/*
 * Builds the parcel configuration screen of the mobile code service flow in code, and wires each
 * control to a McsParcelConfigurationViewModel through named bindings. The constructor first
 * creates the view model and starts its load. It then assembles a two-row grid: a scrolling form
 * above a fixed footer. The form holds the recipient card, format text, weight choice, delivery
 * choice, signature switch and terms. IsBusy swaps both the form and the footer for a spinner
 * while work is in progress. Whether PaymentBasketViewModel is null decides which footer shows:
 * the payment view when it is null, or the basket summary with a Next button once it is set.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Layouts;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// TranslationService and ServiceProvider are used throughout but are not declared in this class,
/// so they come through the base page, which is typed by this page's view model.
/// </summary>
public class McsParcelConfigurationPage : BaseMcsPage<McsParcelConfigurationViewModel>
{
    /// <summary>
    /// The weight selector is held in a field so it can be built before the layout and placed into
    /// it by reference. Its selected value is two-way bound: picking an option writes that option's
    /// Value into SelectedMaximumWeight, and a change in the view model moves the selection.
    /// </summary>
    private readonly SegmentedButtonsView TypeOfWeightTabbarView;

    /// <summary>
    /// message is optional and is handed straight to the view model; it is null by default.
    /// </summary>
    public McsParcelConfigurationPage(IServiceProvider serviceProvider,
        McsMessage message = null) :
        base(serviceProvider)
    {
        // The view model is assigned before any control is built, because the terms view further
        // down reads a property from it while the layout is being constructed.
        ViewModel = new McsParcelConfigurationViewModel(serviceProvider, message);
        // Subscribing to the result of Execute is what runs the load command here. Nothing waits
        // for it, so the layout below is built while loading may still be running, and the IsBusy
        // bindings cover that period.
        ViewModel.LoadCommand.Execute().Subscribe();

        Title = TranslationService.Translate("McsParcelConfigurationPageTitle");

        // The three options carry the Values 2000, 10000 and 30000, which are what the view model
        // receives as the selected maximum weight. The visible labels come from translation keys,
        // so the displayed text and the stored number are set independently of each other.
        TypeOfWeightTabbarView = new SegmentedButtonsView(serviceProvider)
        {
            Options = new()
            {
                new() { Description = TranslationService.Translate("McsParcelConfigurationWeightSmallText"), Value =2000 },
                new() { Description = TranslationService.Translate("McsParcelConfigurationWeightMediumText"),Value =10000 },
                new() { Description = TranslationService.Translate("McsParcelConfigurationWeightLargeText"), Value =30000 },
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        }.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.SelectedMaximumWeight), BindingMode.TwoWay);
        
        // Row 0 takes all remaining height (Star) for the scrollable form, while row 1 sizes to
        // its content (Auto). This keeps the footer pinned at the bottom however long the form
        // grows.
        Content = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),

            Children =
            {
                new ScrollView
                {
                    // Bottom padding is zero so the scrolled content runs right up to the footer's
                    // separator.
                    Padding = new Thickness(16,16,16,0),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,

                    Content = new VerticalStackLayout
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        Children =
                        {
                            new WaitSpinner( 150, 40)
                            {
                                // The spinner always runs and is only shown or hidden through
                                // IsBusy. The form stack below binds the inverted value, so
                                // exactly one of the two is visible at any time.
                                IsRunning=true,
                                VerticalOptions=LayoutOptions.Start
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),

                            
                            new VerticalStackLayout
                            {
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Fill,
                                Children =
                                {
                                    new CardView(ServiceProvider)
                                    {
                                        // IsRecipientCompleted, RecipientDescription and
                                        // EditRecipientCommand all come from the view model, so
                                        // tapping the card's icon runs the edit command. The
                                        // accessible text joins the title with the translated word
                                        // for editing, so the announced label names both the
                                        // section and the action.
                                        Title = TranslationService.Translate("McsParcelRecipientTitle"),
                                        IconCommandGlyph = "Ë",
                                        GlyphAccessibleText = $"{TranslationService.Translate("McsParcelRecipientTitle")} {TranslationService.Translate("Edit")}",
                                        ShowIsCompletedGlyph = false

                                    }.Bind(CardView.IsCompleteProperty,
                                        nameof(ViewModel.IsRecipientCompleted))
                                        .Bind(CardView.IconCommandProperty,
                                        nameof(ViewModel.EditRecipientCommand))
                                        .Bind(CardView.DescriptionProperty,
                                        nameof(ViewModel.RecipientDescription)),

                                    new Label
                                    {
                                        Margin=new Thickness(0,16,0,0),
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsParcelConfigurationFormatTitle"),
                                    },
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Text = TranslationService.Translate("McsParcelConfigurationFormatDescription"),
                                    },
                                    new Label
                                    {
                                        Margin=new Thickness(0,16,0,0),
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsParcelConfigurationWeightTitle"),
                                    },
                                    TypeOfWeightTabbarView,
                                    new Label
                                    {
                                        Margin=new Thickness(0,16,0,0),
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsParcelConfigurationDeliveryTitle"),
                                    },
                                    new RadioButtonGroupView
                                    {
                                        Children =
                                        {
                                            new Grid
                                            {
                                                // Two equal Star columns split the available width
                                                // evenly between the two delivery options.
                                                ColumnDefinitions = Columns.Define(Star, Star),
                                                Children =
                                                {
                                                    new CompactRadioSelectBox(ServiceProvider)
                                                    {
                                                        // Each box carries its DeliveryOption as Value,
                                                        // while its checked state is two-way bound to its
                                                        // own flag, IsPrioSelected or IsEcoSelected. The
                                                        // enclosing RadioButtonGroupView groups the two
                                                        // boxes as one radio set, so the choice between them
                                                        // reaches the view model through those two flags.
                                                        Value =McsParcelConfigurationViewModel.DeliveryOption.PRIORITY,
                                                        Glyph="İ",
                                                        Title = TranslationService.Translate("McsParcelConfigurationPriorityTitle"),
                                                        Subtitle=TranslationService.Translate("McsParcelConfigurationPrioritySubtitle")
                                                    }.Column(0).Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty, nameof(ViewModel.IsPrioSelected),BindingMode.TwoWay),

                                                    new CompactRadioSelectBox(ServiceProvider)
                                                    {
                                                        Value =McsParcelConfigurationViewModel.DeliveryOption.ECONOMY,
                                                        Glyph="į",
                                                        Title = TranslationService.Translate("McsParcelConfigurationEconomyTitle"),
                                                        Subtitle=TranslationService.Translate("McsParcelConfigurationEconomySubtitle")

                                                    }.Column(1).Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty, nameof(ViewModel.IsEcoSelected),BindingMode.TwoWay)

                                                }
                                            }
                                        }
                                    },
                                    new SwitchView
                                    {
                                        Text=TranslationService.Translate("McsParcelConfigurationSignature")
                                    }.Bind(IsVisibleProperty,nameof(ViewModel.HasSignatureOption))
                                    .Bind(SwitchView.IsToggledProperty,
                                        nameof(ViewModel.IsSignatureSelected),
                                        mode:BindingMode.TwoWay),

                                    new VerticalStackLayout
                                    {
                                        Children =
                                        {
                                            new TermsOfServiceView(ServiceProvider)
                                            {
                                                // This is a plain assignment, not a binding. The
                                                // terms view gets whatever TermsOfServiceViewModel
                                                // holds when the page is constructed, and a later
                                                // replacement of that property does not reach it.
                                                // Its wrapper is shown only while
                                                // PaymentBasketViewModel is null, matching the
                                                // payment footer.
                                                ViewModel = ViewModel?.TermsOfServiceViewModel
                                            }
                                        }
                                    }.Bind(IsVisibleProperty,nameof(ViewModel.PaymentBasketViewModel),
                                    converter: new IsNullConverter())
                                    
                                }
                            }.Bind(IsVisibleProperty,nameof(ViewModel.IsBusy),
                                        converter:  new InvertedBoolConverter())

                            

                        }
                    }
                }.Row(0),
                new Grid
                {
                    Children =
                    {
                        new VerticalStackLayout
                        {
                            // The payment footer, shown only while PaymentBasketViewModel is null,
                            // consists of a separator followed by the payment view. Its primary
                            // button is enabled by IsInputValid and runs PaymentCommand, while
                            // TotalAmount, PaymentMethod and IsPayingBusy feed its display. The
                            // inner visibility binding repeats the outer one, so both hide
                            // together.
                            new Separator(),
                            new PaymentView(serviceProvider)
                            {
                                VerticalOptions= LayoutOptions.End,
                                Margin=new(16,8)

                            }.Bind(PaymentView.IsPrimaryButtonEnabledProperty,nameof(ViewModel.IsInputValid))
                            .Bind(PaymentView.TotalAmountProperty,nameof(ViewModel.TotalAmount))
                            .Bind(PaymentView.PaymentMethodsProperty,nameof(ViewModel.PaymentMethod))
                            .Bind(PaymentView.IsBusyProperty,nameof(ViewModel.IsPayingBusy))
                            .Bind(PaymentView.CommandProperty,nameof(ViewModel.PaymentCommand))
                            .Bind(IsVisibleProperty,nameof(ViewModel.PaymentBasketViewModel),
                                converter: new IsNullConverter())
                            
                        }.Bind(IsVisibleProperty,nameof(ViewModel.PaymentBasketViewModel),
                            converter: new IsNullConverter()),

                        new Grid
                        {
                            Margin=16,
                            RowSpacing = 0,
                            ColumnSpacing = 0,
                            RowDefinitions = Rows.Define(Auto),
                            ColumnDefinitions = Columns.Define(Auto,Star),
                            Children=
                            {
                                new PaymentBasketView(serviceProvider)
                                {
                                    // The basket footer is shown only once PaymentBasketViewModel
                                    // is set. It shares row 1's cell with the payment footer, and
                                    // their opposite null checks keep just one visible. The basket
                                    // takes its natural width in the Auto column, with an 8-unit
                                    // right margin as a gap. The Next button fills the Star
                                    // column, is enabled by IsInputValid and runs NextCommand.
                                    Margin=new Thickness(0,0,8,0)
                                }.Row(0).Column(0).Bind(PaymentBasketView.ViewModelProperty, 
                                    nameof(ViewModel.PaymentBasketViewModel))
                                .Bind(IsVisibleProperty,
                                    nameof(ViewModel.PaymentBasketViewModel),
                                    converter: new IsNotNullConverter()),
                                
                                new PrimaryButton(ServiceProvider)
                                {
                                    Text = TranslationService.Translate("McsNext"),
                                    HorizontalOptions = LayoutOptions.Fill
                                }.Row(0).Column(1)
                                .Bind(Button.CommandProperty, nameof(ViewModel.NextCommand))
                                .Bind(IsEnabledProperty, nameof(ViewModel.IsInputValid))
                                .Bind(IsVisibleProperty,
                                    nameof(ViewModel.PaymentBasketViewModel),
                                    converter: new IsNotNullConverter())
                                

                            }
                        }.Bind(IsVisibleProperty,
                            nameof(ViewModel.PaymentBasketViewModel),
                            converter: new IsNotNullConverter())
                    }
                }.Row(1)
                .Bind(IsVisibleProperty,nameof(ViewModel.IsBusy),
                    converter: new InvertedBoolConverter())
            }
        };
    }
}
