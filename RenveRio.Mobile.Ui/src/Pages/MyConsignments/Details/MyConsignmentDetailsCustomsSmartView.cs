/*
 * Builds a code-only customs payment panel bound to MyConsignmentDetailsCustomsSmartViewModel. The
 * constructor resolves the translation service, then builds an upper block (title, optional
 * subtitle, one billing view per document) and a lower block (translated total caption, bound
 * total, payment methods text, pay button). CreateView then stacks the two blocks around a black
 * separator inside one container, which is shown only while IsCustomSmartVisible is true. All data
 * comes through bindings against the view-model set as BindingContext.
 */
using System;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentDetailsCustomsSmartView : ReactiveContentView<MyConsignmentDetailsCustomsSmartViewModel>
{
    /// <summary>
    /// Kept so child views and the pay button's PrimaryButton can be built from the same container.
    /// </summary>
    private readonly IServiceProvider ServiceProvider;
    private readonly ITranslationService TranslationService;

    private VerticalStackLayout UpperLayout { get; set; }
    private VerticalStackLayout LowerLayout { get; set; }

    private LoadingIndicatorOnButton PayButton { get; set; }

    public MyConsignmentDetailsCustomsSmartView(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        // Resolving fails fast: a missing service throws ArgumentException carrying the interface
        // name, so the view never builds without translations.
        TranslationService = ServiceProvider.GetService<ITranslationService>() ?? throw new ArgumentException(nameof(ITranslationService));

        // Both setup calls must run before CreateView, which places UpperLayout and LowerLayout
        // directly as children; called later, those slots would be null.
        SetupUpperLayout();
        SetupLowerLayout();

        Content = CreateView();
    }

    private void SetupUpperLayout()
    {
        UpperLayout = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Label
                {
                    // Passing the same colour for light and dark keeps the text colour fixed
                    // whatever the app theme.
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                }
                .AppThemeColorBinding(
                    Label.TextColorProperty,
                    StyleConstants.LabelColor, StyleConstants.LabelColor)
                    .Bind(Label.TextProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.Title)),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                }
                .Bind(Label.TextProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.Subtitle))
                .Bind(Label.IsVisibleProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.Subtitle), converter: new IsStringNotNullOrEmptyConverter())
                .AppThemeColorBinding(
                    Label.TextColorProperty,
                    StyleConstants.LabelColor, StyleConstants.LabelColor),
            },
        };

        // Items are added here by BindableLayout rather than directly into UpperLayout, so the
        // title labels stay above the document list.
        var stackLayout = new VerticalStackLayout
        {
            Spacing = 10,
            Margin = new Thickness(0, 4),
            Padding = new Thickness(0)
        };

        // The lambda reads this view's BindingContext each time an item view is created, so every
        // billing view also receives the panel's view-model alongside its own item.
        var template = new DataTemplate(() =>
        {
            return new MyConsignmentBillmentView(ServiceProvider, BindingContext, true);
        });

        // Each entry in Documents becomes one MyConsignmentBillmentView, and changes to the bound
        // collection rebuild the stack's children.
        stackLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.Documents));
        BindableLayout.SetItemTemplate(stackLayout, template);

        UpperLayout.Children.Add(stackLayout);
    }

    private void SetupLowerLayout()
    {
        // The caption is translated once here and is not refreshed later; loading state follows
        // IsBusy and taps go to PayCommand, both through bindings.
        PayButton = new LoadingIndicatorOnButton
        {
            Text = TranslationService.Translate("MyConsignmentsCustomsSmartPayNowButton"),
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 20, 0, 0),
            Button = new PrimaryButton(ServiceProvider)
        }
            .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.IsBusy))
            .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.PayCommand));

        LowerLayout = new VerticalStackLayout
        {
            Spacing = 8,

            Children =
            {
                new Grid()
                {
                    // Column 0 is Star and column 1 is Auto, so the total price takes only the
                    // width of its text and the caption fills what remains.
                    Padding = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Fill,

                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    Children =
                    {
                        new Label
                        {
                            // Like the pay button text, this caption is translated once at
                            // construction; only the price beside it is bound.
                            Margin = new Thickness(0),
                            Text = TranslationService.Translate("MyConsignmentsCustomsSmartTotalTitle"),
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                            VerticalOptions = LayoutOptions.End
                        }.Column(0)
                        .AppThemeColorBinding(
                            Label.TextColorProperty,
                            StyleConstants.LabelColor, StyleConstants.LabelColor),

                        new Label
                        {
                            Margin = new Thickness(0),
                            Style = LabelAppStyleSheet.HeadlineSmallLabelStyle,
                            HorizontalOptions = LayoutOptions.End,
                            VerticalOptions = LayoutOptions.End
                        }.Column(1)
                        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.TotalPrice))
                        .AppThemeColorBinding(
                            Label.TextColorProperty,
                            StyleConstants.LabelColor, StyleConstants.LabelColor)
                    }
                },

                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                }
                .Bind(Label.TextProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.PaymentMethods))
                .AppThemeColorBinding(
                    Label.TextColorProperty,
                    StyleConstants.LabelColor, StyleConstants.LabelColor),

                PayButton
            }
        };
    }

    /// <summary>
    /// Returns the root placed into Content; its only child is the panel built from the two
    /// prepared blocks.
    /// </summary>
    private Layout CreateView()
    {
        return new Grid
        {
            Children =
            {
                new VerticalStackLayout
                {
                    // Zero spacing lets the separator sit flush between the blocks, while 16/20
                    // padding sets the inset for all of the content.
                    Spacing = 0,
                    Margin = new Thickness(0),
                    Padding = new Thickness(16, 20),
                    Children =
                    {
                        UpperLayout,

                        new Separator
                        {
                            BackgroundColor = AppColors.Black
                        },

                        LowerLayout,
                    }
                }
                .Bind(VerticalStackLayout.IsVisibleProperty, nameof(MyConsignmentDetailsCustomsSmartViewModel.IsCustomSmartVisible))
                .AppThemeColorBinding(
                    VerticalStackLayout.BackgroundColorProperty,
                    AppColors.SignalInformation,AppColors.SignalInformation)
            }
        };
    }
}
