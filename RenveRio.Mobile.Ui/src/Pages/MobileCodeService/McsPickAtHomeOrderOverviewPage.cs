/*
 * Builds the read-only summary screen for a pick-at-home parcel order and hands payment to a
 * shared payment control. The constructor creates the view model from the incoming message, starts
 * its load command, then builds the whole layout in code: a scrollable column with recipient,
 * pickup, sender and basket sections, and a payment bar pinned below it. Almost every value is a
 * binding by property name to the view model, so the page shows whatever the view model exposes
 * once loading sets those properties. The order of steps matters because the terms view reads the
 * view model once while it is being built.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// The generic argument ties the base page to this view model type, and the constructor assigns the
/// ViewModel property from it.
/// </summary>
public class McsPickAtHomeOrderOverviewPage : BaseMcsPage<McsPickAtHomeOrderOverviewViewModel>
{
    /// <summary>
    /// The message is not used by the page itself; it is passed straight to the view model, which
    /// decides what to load.
    /// </summary>
    public McsPickAtHomeOrderOverviewPage(IServiceProvider serviceProvider, McsMessage message) : base(serviceProvider)
    {
        // The view model has to be assigned before the layout is built, because the terms view
        // further down copies ViewModel?.TermsOfServiceViewModel once at construction instead of
        // binding it, and would get null if this ran later.
        ViewModel = new McsPickAtHomeOrderOverviewViewModel(serviceProvider, message);
        // The command's observable is subscribed with no handlers, so the page does not use its
        // result. The constructor keeps building the layout, and the bound labels fill in once the
        // view model's properties change.
        ViewModel.LoadCommand.Execute().Subscribe();

        // Translated once here rather than bound, so the title keeps the text resolved at
        // construction.
        Title = TranslationService.Translate("McsPickAtHomeOrderPageTitle");

        // BindableLayout adds one templated child per basket item, with no recycling. That is
        // enough for a short list inside the scroll view. An empty collection leaves the stack
        // with no children, but the divider and total row below it still show.
        var basket = new VerticalStackLayout
        {
            Spacing = 8
        }.Bind(
            BindableLayout.ItemsSourceProperty,
            nameof(McsPickAtHomeOrderOverviewViewModel.BasketItems));

        // The template's binding context is each BasketItem, not the page view model,
        // so the bound names here refer to the item type.
        BindableLayout.SetItemTemplate(basket, new DataTemplate(() =>
        {
            // Each item gets a two-column row: the Star column takes the remaining width for the
            // title and the Auto column sizes to the value. With a 360-unit-wide item and a
            // 60-unit value, the title gets the other 300 and is cut off at the end if it is
            // longer.
            return new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = Rows.Define(Auto),
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new Label
                    {
                        // Tail truncation keeps a long item title on one line so the price in the
                        // Auto column is never pushed out or wrapped.
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        Text = TranslationService.Translate("McsPickAtHomeOrderTotalPrice"),
                        LineBreakMode = LineBreakMode.TailTruncation
                    }
                        .Row(0)
                        .Column(0)
                        .Bind(Label.TextProperty, nameof(BasketItem.Title)),
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        HorizontalOptions = LayoutOptions.End
                    }
                        .Row(0)
                        .Column(1)
                        .Bind(Label.TextProperty, nameof(BasketItem.ValueText))
                }
            };
        }));

        // Rows Star, Auto, Auto let the scrollable summary take whatever height is left, while the
        // separator and payment bar size to their content and stay at the bottom no matter how
        // long the summary is.
        var content = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowDefinitions = Rows.Define(Star, Auto, Auto),
            Children =
            {
                new PostScrollView
                {
                    // Only this first row scrolls; the payment bar sits in row 2 of the outer
                    // grid, so it stays visible while the user reads the summary.
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Content = new VerticalStackLayout
                    {
                        Padding = 16,
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        Children =
                        {
                            new VerticalStackLayout
                            {
                                // First section: product title, then the recipient heading and the
                                // bound recipient address beneath it.
                                Spacing = 8,
                                Children =
                                {
                                    new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }
                                        .Bind(Label.TextProperty, nameof(McsPickAtHomeOrderOverviewViewModel.ProductTitle)),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsParcelRecipientTitle")
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(Label.TextProperty,
                                            nameof(McsPickAtHomeOrderOverviewViewModel.RecipientAddress))
                                }
                            },
                            new Separator().Margin(0, 8),
                            new VerticalStackLayout
                            {
                                Spacing = 8,
                                Children =
                                {
                                    new Label
                                    {
                                        // The pickup section pairs each fixed heading with a bound
                                        // value. Every heading after the first adds a top margin
                                        // of 8 on top of the stack's spacing of 8, so pairs are 16
                                        // apart while a heading and its value stay 8 apart.
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderDateOfPickupTitle")
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(
                                            Label.TextProperty,
                                            nameof(McsPickAtHomeOrderOverviewViewModel.
                                                PickupDate)),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService
                                            .Translate("McsPickAtHomeOrderPickupAddressTitle"),
                                        Margin = new Thickness(0, 8, 0, 0)
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(
                                            Label.TextProperty,
                                            nameof(
                                                McsPickAtHomeOrderOverviewViewModel.PickupAddress)),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderHandoverTitle"),
                                        Margin = new Thickness(0, 8, 0, 0)
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(Label.TextProperty,
                                            nameof(McsPickAtHomeOrderOverviewViewModel.HandoverPlace)),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService
                                            .Translate("McsPickAtHomeOrderParcelSizeTitle"),
                                        Margin = new Thickness(0, 8, 0, 0)
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(Label.TextProperty,
                                            nameof(McsPickAtHomeOrderOverviewViewModel.ParcelSize))
                                }
                            },
                            new Separator().Margin(0, 8),
                            new VerticalStackLayout
                            {
                                Spacing = 8,
                                Children =
                                {
                                    new Label
                                    {
                                        // The sender section follows the same heading and value
                                        // pattern and spacing as the pickup section, with the
                                        // email shown under the sender address.
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderSenderTitle")
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(Label.TextProperty,
                                            nameof(
                                                McsPickAtHomeOrderOverviewViewModel.SenderAddress)),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderEmailTitle"),
                                        Margin = new Thickness(0, 8, 0, 0)
                                    },
                                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                        .Bind(Label.TextProperty, nameof(McsPickAtHomeOrderOverviewViewModel.Email))
                                }
                            },
                            new Separator().Margin(0, 8),
                            basket,
                            new Grid
                            {
                                BackgroundColor = Colors.Black,
                                HorizontalOptions = LayoutOptions.Fill,
                                HeightRequest = 1
                            },
                            new Grid
                            {
                                ColumnDefinitions = Columns.Define(Auto, Star),
                                Children =
                                {
                                    new Label
                                    {
                                        // The total row uses an Auto caption column and a Star
                                        // value column with End alignment, so the amount lines up
                                        // on the right edge like the item values above it. It
                                        // binds TotalPriceCompact, while the payment bar below
                                        // binds TotalPriceDescription, so the two can show
                                        // different text for the same order.
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderTotalPrice")
                                    }
                                        .Column(0),
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        HorizontalOptions = LayoutOptions.End
                                    }
                                        .Column(1)
                                        .Bind(Label.TextProperty,
                                            nameof(McsPickAtHomeOrderOverviewViewModel.TotalPriceCompact))
                                }
                            },
                            new TermsOfServiceView(ServiceProvider)
                            {
                                ViewModel = ViewModel?.TermsOfServiceViewModel
                            }
                        }
                    }
                }.Row(0),
                new Separator().Row(1),
                new PaymentView(serviceProvider)
                {
                    Padding = new Thickness(16, 8),
                    VerticalOptions = LayoutOptions.End
                }
                    .Row(2)
                    .Bind(PaymentView.IsPrimaryButtonEnabledProperty,
                        nameof(McsPickAtHomeOrderOverviewViewModel.IsInputValid))
                    .Bind(PaymentView.TotalAmountProperty,
                        nameof(McsPickAtHomeOrderOverviewViewModel.TotalPriceDescription))
                    .Bind(PaymentView.PaymentMethodsProperty,
                        nameof(McsPickAtHomeOrderOverviewViewModel.PaymentMethod))
                    .Bind(PaymentView.IsBusyProperty,
                        nameof(McsPickAtHomeOrderOverviewViewModel.IsPayingBusy))
                    .Bind(PaymentView.CommandProperty,
                        nameof(McsPickAtHomeOrderOverviewViewModel.PaymentCommand))
            }
        };

        // Content is set only after the whole tree, including the basket template and every
        // binding, has been built.
        Content = content;
    }
}
