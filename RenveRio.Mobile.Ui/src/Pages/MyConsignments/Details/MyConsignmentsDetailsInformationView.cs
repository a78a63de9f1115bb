/*
 * Builds a consignment-details information panel in C# markup and binds every part by property
 * name to a MyConsignmentDetailsInformationViewModel that arrives as the BindingContext. The
 * constructor resolves the translation service, then CreateView runs the Setup methods to fill the
 * private layout properties before it places them, so those calls must come first or the layouts
 * would get null children. An Expander shows the delivery address, the export customs link and the
 * handover block as its header. Its collapsible content holds consignment information, customs
 * billing documents and ordered services. IsInformationExpanded is bound two-way to the Expander
 * and also picks which show-more or show-less row is visible. Each row's tap runs
 * ToggleShowMoreCommand.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

/// <summary>
/// Never sets its own BindingContext, so every name-based binding below resolves against the
/// context that the hosting page assigns or passes down.
/// </summary>
public class MyConsignmentsDetailsInformationView : ContentView
{
    /// <summary>
    /// Resolved once in the constructor. Every Translate call here assigns plain Text at build
    /// time, so these labels keep the strings they got when the view was built.
    /// </summary>
    private readonly ITranslationService TranslationService;
    /// <summary>
    /// Kept as a field because child views (ExternalLinkView, InfoIconView,
    /// MyConsignmentBillmentView) take it in their constructors. The billing template also uses it
    /// later, each time it creates an item view.
    /// </summary>
    private readonly IServiceProvider ServiceProvider;

    /// <summary>
    /// Each layout property stays null until its Setup method has run inside CreateView.
    /// </summary>
    private ExternalLinkView ExportCustomsLayout { get; set; }

    private Grid DeliveryAddressLayout { get; set; }

    private Grid HandoverDetailsLayout { get; set; }

    private VerticalStackLayout CustomsSmartLayout { get; set; }

    private Grid ConsignmentInformationLayout { get; set; }

    private VerticalStackLayout OrderedServicesLayout { get; set; }

    private VerticalStackLayout ToggleButtonsLayout { get; set; }

    public MyConsignmentsDetailsInformationView(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        // GetRequiredService throws if no ITranslationService is registered, so construction fails
        // at once instead of leaving a null service for the Translate calls.
        TranslationService = ServiceProvider.GetRequiredService<ITranslationService>();
        // The whole visual tree is built once here. Later changes reach it only through bindings,
        // not by rebuilding.
        Content = CreateView();
    }

    private Layout CreateView()
    {
        SetupExportCustomsLayout();
        SetupDeliveryAddress();
        SetupConsignmentInformation();
        SetupCustomsSmart();
        SetupOrderedServices();
        SetupHandoverDetails();
        SetupToggleButton();

        // The header stays on screen. Toggling IsExpanded only shows or hides Content, and the
        // TwoWay mode writes a user's expand or collapse back to IsInformationExpanded.
        var view = new Expander
        {
          Header = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 20,
                Children = { DeliveryAddressLayout, ExportCustomsLayout, HandoverDetailsLayout }
            },
            Content = new Grid()
            {
                Children =
                {
                    new VerticalStackLayout
                    {
                        // Besides the Expander state, IsExpandable gates this stack. When
                        // IsExpandable is false the content stays empty even while IsExpanded is
                        // true. The 20-unit top margin separates it from the header.
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Start,
                        Spacing = 20,
                        Margin = new Thickness(0, 20, 0, 0),
                        Children =
                        {
                            ConsignmentInformationLayout,
                            CustomsSmartLayout,
                            OrderedServicesLayout
                        }
                    }.Bind(IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsExpandable))
                }
            }
        }.Bind(Expander.IsExpandedProperty,
               nameof(MyConsignmentDetailsInformationViewModel.IsInformationExpanded),
               BindingMode.TwoWay);

        // The outer Grid wraps everything so that one typed binding to IsViewVisible can hide the
        // whole panel, toggle rows included.
        return new Grid
        {
            Children =
            {
                // Gesamter Inhalt
                new VerticalStackLayout
                {
                    // Spacing 0 puts the toggle rows directly under the Expander. The padding is
                    // 16 on the left and right and 20 on the top and bottom.
                    Spacing = 0,
                    Padding = new Thickness(16, 20),
                    Children =
                    {
                        view,
                        ToggleButtonsLayout
                    }
                }.Bind(VisualElement.IsVisibleProperty, (MyConsignmentDetailsInformationViewModel vm) => vm.IsViewVisible)
            }
        };
    }

    /// <summary>
    /// BindableLayout creates one child per OrderedServices item inside a plain stack, so every
    /// item is built at once without virtualization.
    /// </summary>
    private void SetupOrderedServices()
    {
        var orderedServices = new VerticalStackLayout
        {
            Margin = new Thickness(0),
            Spacing = 10,
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsInformationViewModel.OrderedServices));

        // The selector picks a template for each item, so different kinds of ordered service can
        // use different views within one list.
        BindableLayout.SetItemTemplateSelector(orderedServices, new MyConsignmentsOrderedServicesTemplateSelector());

        OrderedServicesLayout = new VerticalStackLayout
        {
            Spacing = 8,
            Margin = new Thickness(0),
            Children =
            {
                new Label
                {
                    // The section heading is a fixed translated string. Only the list below it
                    // follows the view model.
                    Text = TranslationService.Translate("MyConsignmentDetailsDeliveryOrderedServices"),
                    Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                    Margin = new Thickness(0)
                }
            },
        };

        // Added after the heading so the generated items appear below it.
        OrderedServicesLayout.Children.Add(orderedServices);

        // The converter returns false for a null or empty list, which hides the heading too. A
        // list with one entry shows both the heading and the entry.
        OrderedServicesLayout.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.OrderedServices), converter: new IsListNotNullOrEmptyConverter());
    }

    /// <summary>
    /// Left column: a stack of texts that each hide when their bound value is empty. Right column:
    /// an image button sized to its content.
    /// </summary>
    private void SetupConsignmentInformation()
    {
        var deliveryOptions = new Label
        {
            Text = TranslationService.Translate("MyConsignmentDetailsConsignmentInformation"),
            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
            Margin = new Thickness(0)
        };

        // The translated Text is only a starting value. The TextProperty binding replaces it with
        // PostBoxDeliveryPossibleText, and an empty or null value hides the label completely.
        var deliveryPossibleText = new Label
        {
            Text = TranslationService.Translate("MyConsignmentDetailsPostBoxDeliveryPossible"),
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            Margin = new Thickness(0)
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.PostBoxDeliveryPossibleText), converter: new IsStringNotNullOrEmptyConverter())
        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsInformationViewModel.PostBoxDeliveryPossibleText));

        // Has no fixed text. It shows PhysicalDimensions only when that value is non-empty.
        var physicalDetails = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            Margin = new Thickness(0)
        }.Bind(Label.TextProperty, nameof(MyConsignmentDetailsInformationViewModel.PhysicalDimensions))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.PhysicalDimensions), converter: new IsStringNotNullOrEmptyConverter());

        // The translated prefix plus " {0:N}" becomes the binding's format string, so the value is
        // inserted after one space and formatted with N. The grid hides when ValueAddedServices is
        // null or empty. A tap anywhere on the grid, text or icon, runs
        // OpenValueAddedServicesInfoCommand.
        var valueAddedServicesLayout = new Grid
        {
            ColumnDefinitions = Columns.Define(Auto, Auto),
            Children =
            {
                new Label
                {
                    // Both columns are Auto, so the info icon sits right after the text instead of
                    // being pushed to the far edge.
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(0),
                    VerticalOptions = LayoutOptions.Center
                }.Column(0)
                 .Bind(Label.TextProperty,
                       nameof(MyConsignmentDetailsInformationViewModel.ValueAddedServices),
                       stringFormat: TranslationService.Translate("MyConsignmentDetailsValueAddedServices") + " {0:N}"),
                new InfoIconView(ServiceProvider)
                {
                    VerticalOptions = LayoutOptions.Center
                }.Column(1)
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.ValueAddedServices), converter: new IsStringNotNullOrEmptyConverter())
         .BindTapGesture(nameof(MyConsignmentDetailsInformationViewModel.OpenValueAddedServicesInfoCommand));

        var stackLayout = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                deliveryOptions,
                deliveryPossibleText,
                physicalDetails,
                valueAddedServicesLayout
            }
        };

        // Removed from the accessibility tree, so screen readers skip it. It appears only when
        // IsConsignmentImageVisible is true and runs OpenConsignmentImageCommand.
        var imageButton = new ExtendedButton
        {
            Padding = new Thickness(4),
            CornerRadius = 25,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            ButtonBackgroundColor = AppColors.Black10,
            ButtonBackgroundColorDark = AppColors.Black80,
            Glyph = "o",
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.White,
            GlyphSize = 26,
        }
        .SetAccessibilityIsInAccessibleTree(false)
        .Bind(ExtendedButton.CommandProperty, nameof(MyConsignmentDetailsInformationViewModel.OpenConsignmentImageCommand))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsConsignmentImageVisible));

        // These attached column values are set before the grid exists and are read when the views
        // join its Children. Without them both views default to column 0 and overlap.
        Grid.SetColumn(stackLayout, 0);
        Grid.SetColumn(imageButton, 1);

        // The Star column lets the text stack take all width the button does not need, so long
        // text wraps rather than pushing the button off screen.
        ConsignmentInformationLayout = new Grid()
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            Margin = new Thickness(0),
            Children =
            {
                stackLayout,
                imageButton
            }
        };

        // Visibility depends on a separate flag rather than on the child texts. The section can be
        // shown even when every child label is hidden.
        ConsignmentInformationLayout.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsConsignmentsInformationVisible));
    }

    /// <summary>
    /// A fixed "paid" title above a bindable list of billing documents. The whole section hides
    /// when the list is null or empty.
    /// </summary>
    private void SetupCustomsSmart()
    {
        var customsAmountPayed = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
            Margin = new Thickness(0),
            Text = TranslationService.Translate("MyConsignmentsCustomsSmartImportCostsTitlePayed")
        };

        var itemsInformationLayout = new VerticalStackLayout()
        {
            Spacing = 10,
            Margin = new Thickness(0),
            Padding = new Thickness(0)
        };

        // The factory runs once per item, and BindingContext is read at that moment, so each
        // billing view gets this view's current context in its constructor. BindableLayout then
        // sets the item itself as that view's BindingContext.
        var itemDocumentLayout = new DataTemplate(() =>
        {
            var myConsignmentsDetailsInformationBillmentView =
                new MyConsignmentBillmentView(ServiceProvider, BindingContext, false);
            return myConsignmentsDetailsInformationBillmentView;
        });
        // Binding the source and setting the template work in either order, because BindableLayout
        // rebuilds its children whenever either one changes.
        itemsInformationLayout.Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsInformationViewModel.BillingItemDocuments));
        BindableLayout.SetItemTemplate(itemsInformationLayout, itemDocumentLayout);

        CustomsSmartLayout = new VerticalStackLayout()
        {
            Spacing = 8,
            Children =
            {
                customsAmountPayed,
                itemsInformationLayout               
            }
        };

        // The list and its title hide together. An empty BillingItemDocuments collection shows
        // neither.
        CustomsSmartLayout.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.BillingItemDocuments), converter: new IsListNotNullOrEmptyConverter());
    }

    private void SetupExportCustomsLayout()
    {
        // The link URL comes from ExportTrackingUrl and its visibility from ShowExportCustomsInfo,
        // while the text is fixed. The margin is 16 on the sides and bottom and 0 on top.
        ExportCustomsLayout = new ExternalLinkView(ServiceProvider)
        {
            Text = TranslationService.Translate("MyConsignmentDetailsCustomsTrackingDetailsText"),
            Margin = new Thickness(16, 0, 16, 16),
        }
        .Bind(ExternalLinkView.ExternalLinkProperty, nameof(MyConsignmentDetailsInformationViewModel.ExportTrackingUrl))
        .Bind(ExternalLinkView.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.ShowExportCustomsInfo));
    }

    private void SetupDeliveryAddress()
    {
        // Both the title and the address come from the view model, unlike the translated headings
        // elsewhere.
        var titleLabel = new Label
        {
            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
            Margin = new Thickness(0)
        }.Bind(Label.TextProperty, nameof(MyConsignmentDetailsInformationViewModel.AddressTitle));

        var addressLabel = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            Margin = new Thickness(0)
        }.Bind(Label.TextProperty, nameof(MyConsignmentDetailsInformationViewModel.Address));

        var addressLayout = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                titleLabel,
                addressLabel
            }
        };

        // Appears only when HasPickupOffice is true and runs OpenLocationCommand. Its translated
        // SemanticDescription gives screen readers a name for an icon-only button.
        var openLocationButton = new ExtendedButton
        {
            SemanticDescription = TranslationService.Translate("MyConsignmentOpenLocationButton"),
            Padding = new Thickness(4),
            CornerRadius = 25,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Start,
            ButtonBackgroundColor = AppColors.Black10,
            ButtonBackgroundColorDark = AppColors.Black80,
            Glyph = "κ",
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.White,
            GlyphSize = 26,
        }
        .Bind(ExtendedButton.CommandProperty, nameof(MyConsignmentDetailsInformationViewModel.OpenLocationCommand))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.HasPickupOffice));
        
        // This button stays in the accessibility tree and is marked as a button through the
        // routing effect, while the other icon buttons here are hidden from it.
        AutomationProperties.SetIsInAccessibleTree(openLocationButton, true);
        AccessibilityRoutingEffect.SetIsButton(openLocationButton, true);

        Grid.SetColumn(addressLayout, 0);
        Grid.SetColumn(openLocationButton, 1);

        // The Star column gives the address text all remaining width. The second column sizes to
        // the button, and HorizontalOptions End keeps it at the right edge.
        DeliveryAddressLayout = new Grid()
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            Margin = new Thickness(0),
            Children =
            {
                addressLayout,
                openLocationButton
            }
        };

        // Keyed only to Address: a null or empty address hides the whole block, location button
        // included, even when HasPickupOffice is true.
        DeliveryAddressLayout.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.Address), converter: new IsStringNotNullOrEmptyConverter());
    }

    private void SetupHandoverDetails()
    {
        // Column 0 holds the fixed title and the HandoverDetails text. Column 1 is Auto-sized for
        // the pickup-code button added below.
        var handoverDetailsLayout = new Grid
        {
            ColumnDefinitions = Columns.Define(GridLength.Star, GridLength.Auto),
            Margin = new Thickness(0),
            Children =
            {
                new VerticalStackLayout
                {
                    Spacing = 8,
                    Children =
                    {
                        new Label
                        {
                            // The title is fixed, so it stays visible while the block is shown
                            // even if HandoverDetails is empty and only the pickup code is
                            // present.
                            Text = TranslationService.Translate("MyConsignmentDetailsHandoverDetailsTitle"),
                            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                            Margin = new Thickness(0)
                        },
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            Margin = new Thickness(0)
                        }.Bind(Label.TextProperty, nameof(MyConsignmentDetailsInformationViewModel.HandoverDetails)),
                    }
                }.Column(0)
            }
        };

        // The pickup-code button goes into column 1 and is hidden from the accessibility tree. It
        // shows only when HasPickupCode is true, which also shows the handover block.
        handoverDetailsLayout.Children.Add(new ExtendedButton
                             {
                                 Padding = new Thickness(4),
                                 CornerRadius = 25,
                                 HorizontalOptions = LayoutOptions.End,
                                 VerticalOptions = LayoutOptions.Center,
                                 ButtonBackgroundColor = AppColors.Black10,
                                 ButtonBackgroundColorDark = AppColors.Black80,
                                 Glyph = "~",
                                 GlyphColor = AppColors.Black,
                                 GlyphColorDark = AppColors.White,
                                 GlyphSize = 26,
                             }
                             .SetAccessibilityIsInAccessibleTree(false)
                             .Bind(ExtendedButton.CommandProperty, nameof(MyConsignmentDetailsInformationViewModel.OpenHandoverCodeCommand))
                             .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.HasPickupCode))
                             .Column(1));


        // Bind returns the same grid, so the property points at the layout that now carries the
        // visibility binding. The block is hidden when HandoverDetails is null or empty and there
        // is no pickup code.
        HandoverDetailsLayout = handoverDetailsLayout.Bind(VisualElement.IsVisibleProperty,
            new List<BindingBase>
            {
                new Binding(nameof(MyConsignmentDetailsInformationViewModel.HandoverDetails), converter: new IsStringNotNullOrEmptyConverter()),
                new Binding(nameof(MyConsignmentDetailsInformationViewModel.HasPickupCode))
            },
            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.Any });
    }

    /// <summary>
    /// Builds two tappable rows. showLessLayout holds showMoreIcon and showMore and is visible
    /// while IsInformationExpanded is false. showMoreLayout holds showLessIcon and showLess and is
    /// visible while it is true, so exactly one row shows at a time.
    /// </summary>
    private void SetupToggleButton()
    {
        var showMoreIcon = new PostIcon
        {
            VerticalOptions = LayoutOptions.Center,
            Glyph = "T",
            GlyphColor = StyleConstants.LabelColorDisabled,
            GlyphColorDark = StyleConstants.LabelColorDisabledDark,
            GlyphSize = 24,
        };
        // Each icon and label is removed from the accessibility tree individually, and nothing in
        // this method marks the rows themselves as accessible.
        AutomationProperties.SetIsInAccessibleTree(showMoreIcon, false);

        // A grey disabled-style label paired with the icon above. The tap is handled by the row,
        // not by the label.
        var showMore = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            Text = TranslationService.Translate("MyConsignmentDetailsShowMore"),
            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
        };
        AutomationProperties.SetIsInAccessibleTree(showMore, false);

        var showLessIcon = new PostIcon
        {
            VerticalOptions = LayoutOptions.Center,
            Glyph = "U",
            GlyphColor = StyleConstants.LabelColorDisabled,
            GlyphColorDark = StyleConstants.LabelColorDisabledDark,
            GlyphSize = 24,
        };
        AutomationProperties.SetIsInAccessibleTree(showLessIcon, false);

        var showLess = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            Text = TranslationService.Translate("MyConsignmentDetailsShowLess"),
            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle
        };
        AutomationProperties.SetIsInAccessibleTree(showLess, false);

        // InvertedBoolConverter turns IsInformationExpanded true into false, so this row hides as
        // soon as the panel is expanded, whether by tap or through the Expander.
        var showLessLayout = new HorizontalStackLayout()
        {
            Spacing = 8,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Children =
            {
                showMoreIcon,
                showMore
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsInformationExpanded), converter: new InvertedBoolConverter());
        // Both rows bind the same ToggleShowMoreCommand. Which row shows changes only when
        // IsInformationExpanded changes, and the two-way Expander binding reflects that same
        // change.
        showLessLayout.GestureRecognizers.Add(new TapGestureRecognizer()
                                         .Bind(TapGestureRecognizer.CommandProperty, nameof(MyConsignmentDetailsInformationViewModel.ToggleShowMoreCommand)));


        var showMoreLayout = new HorizontalStackLayout()
        {
            Spacing = 8,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Children =
            {
                showLessIcon,
                showLess
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsInformationExpanded));
        // The tap recognizer gets the row's BindingContext, so the command resolves against the
        // same view model as the other bindings.
        showMoreLayout.GestureRecognizers.Add(new TapGestureRecognizer()
                                         .Bind(TapGestureRecognizer.CommandProperty, nameof(MyConsignmentDetailsInformationViewModel.ToggleShowMoreCommand)));

        // Hidden when IsExpandable is false, matching the expander content hidden by the same
        // flag, so no toggle is offered when there is nothing to expand.
        ToggleButtonsLayout = new VerticalStackLayout()
        {
            Spacing = 8,
            Children =
            {
                showLessLayout,
                showMoreLayout
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentDetailsInformationViewModel.IsExpandable));
    }

}
