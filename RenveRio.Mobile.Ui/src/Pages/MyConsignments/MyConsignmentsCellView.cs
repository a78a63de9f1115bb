/*
 * Builds the list cell that shows one consignment. The constructor calls the Setup methods in a
 * fixed order, and each one stores a view in a field. SetupTileStackLayout then places those
 * fields into a three-column card grid, which becomes View. Each displayed value is bound by
 * property name to MyConsignmentsCellViewModel through the cell's BindingContext. A delete gesture
 * reaches the owner through CellEvents, coming either from a SwipeView item routed through the
 * weak DeleteClicked event or from a left swipe on the bare grid. Exceptions thrown while building
 * are sent to the tracker, and a fallback view is shown instead.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.Layouts;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Util.Base;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using AsyncAwaitBestPractices;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using static RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector.MyConsignmentsListOrderedServicesTemplateSelector;
using RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public class MyConsignmentsCellView : ViewCell
{
    readonly IExtendedTracker _tracker;
    readonly ITranslationService _translationService;
    /// <summary>
    /// When true, the card sits inside a SwipeView with a delete item. When false, the grid gets a
    /// left swipe gesture. The flag also decides which CellEvents value OnDeleteInvoked raises.
    /// </summary>
    readonly bool _useSwipeView;

    /// <summary>
    /// Keeps DeleteClicked subscribers as weak references, so subscribing does not keep them alive.
    /// It is raised only from OnDeleteClickedHandler.
    /// </summary>
    readonly AsyncAwaitBestPractices.WeakEventManager _onDeleteClickedEventManager = new();

    /// <summary>
    /// These view fields are assigned by the Setup methods and read later by SetupTileStackLayout.
    /// None of them hold a source, so every binding on them resolves against the BindingContext the
    /// cell passes down.
    /// </summary>
    PostIcon Icon;
    Label ConsignmentTitleLabel, ProductDescriptionLabel, ConsignmentNumberLabel;
    Border YellowGreenBorder;
    VerticalStackLayout StatusStackLayout;
    VerticalStackLayout OrderedServicesLayout;
    WrapLayout BadgesStackLayout;
    View PageView;
    
    public MyConsignmentsCellView(IExtendedTracker tracker, ITranslationService translationService, bool useSwipeView)
    {
        _tracker = tracker;
        _translationService = translationService;
        _useSwipeView = useSwipeView;

        // The order matters because SetupTileStackLayout must run last: it composes the views the
        // earlier calls stored. If any call throws, the rest are skipped and the catch below
        // replaces the whole content.
        try
        {
            SetupIcon();
            SetupDetailsLabels();
            SetupOrderedServices();
            SetupDetailsBadgesLayout();
            SetupYellowGreenBorder();
            SetupTileStackLayout();

            // PageView is either the SwipeView or the bare grid, as chosen in
            // SetupTileStackLayout.
            View = PageView;
        }
        catch (Exception ex)
        {
            // The fallback card uses the same margin and theme background as the normal card, so a
            // failed cell keeps the list layout. It has no bindings and no delete interaction.
            View = new VerticalStackLayout
            {
                Margin = new Thickness(16, 4),
                Children =
                {
                    new Label
                    {
                        Text = _translationService.Translate("ErrorNoContentText"),
                        Padding = 8,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center
                    }
                }
            }.AppThemeColorBinding(
                VisualElement.BackgroundColorProperty,
                StyleConstants.CardViewCompleteBackgroundColor,
                StyleConstants.CardViewCompleteBackgroundColorDark);
            _tracker.TrackException(ex);
        }
    }

    void SetupYellowGreenBorder()
    {
        // This pill is shown only while IsElectricDelivery is true. Its text stays black in both
        // themes because the green background does not change with the theme.
        YellowGreenBorder = new Border
        {
            HorizontalOptions = LayoutOptions.Start,
            BackgroundColor = AppColors.AccentGreen,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = 20
            },
            Content = new Label
            {
                Margin = new Thickness(4, 0),
                VerticalOptions = LayoutOptions.Center,
                Text = _translationService.Translate("MyConsignmentDetailsYellowGreenPilText"),
                Style = LabelAppStyleSheet.BodyMediumLabelStyle
            }.AppThemeColorBinding(
                Label.TextColorProperty,
                AppColors.Black,
                AppColors.Black)
        }.Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentsCellViewModel.IsElectricDelivery));
    }

    void SetupIcon() =>
        Icon = new PostIcon
        {
            VerticalOptions = LayoutOptions.Start,
            GlyphSize = 48
        }
        .Bind(PostIcon.GlyphProperty, nameof(MyConsignmentsCellViewModel.ConsignmentTypeGlyph));

    private void SetupDetailsLabels()
    {
        ConsignmentTitleLabel = new Label
        {
            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
            VerticalTextAlignment = TextAlignment.End,
            Margin = new Thickness(0)
        }.Bind(Label.TextProperty, nameof(MyConsignmentsCellViewModel.ConsignmentTitle));

        // The description and number labels each add a 16 bottom margin to separate them from the
        // block below.
        ProductDescriptionLabel = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalTextAlignment = TextAlignment.End,
            Margin = new Thickness(0, 0, 0, 16)
        }.Bind(Label.TextProperty, nameof(MyConsignmentsCellViewModel.ProductDescription));

        // The number label also binds IsVisible, so a hidden number takes no space and its margin
        // drops out with it.
        ConsignmentNumberLabel = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalTextAlignment = TextAlignment.End,
            Margin = new Thickness(0, 0, 0, 16)
        }
        .Bind(Label.TextProperty, nameof(MyConsignmentsCellViewModel.ConsignmentNumber))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentsCellViewModel.IsConsignmentNumberVisible));

        // statusLabel and deliveryDateLabel stay local because they are reached only through
        // StatusStackLayout.
        var statusLabel = new Label
        {
            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalTextAlignment = TextAlignment.End
        }
        .Bind(Label.TextProperty, nameof(MyConsignmentsCellViewModel.Status))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentsCellViewModel.IsStatusVisible));

        var deliveryDateLabel = new Label
        {
            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalTextAlignment = TextAlignment.End
        }.Bind(Label.TextProperty, nameof(MyConsignmentsCellViewModel.DeliveryDate))
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentsCellViewModel.IsDeliveryDateVisible));

        // IsStatusContainerVisible hides both lines and their shared 16 margin at once, whatever
        // their own visibility flags say.
        StatusStackLayout = new VerticalStackLayout
        {
            Margin = new Thickness(0, 0, 0, 16),
            Children = { statusLabel, deliveryDateLabel }
        }
        .Bind(VisualElement.IsVisibleProperty, nameof(MyConsignmentsCellViewModel.IsStatusContainerVisible));
    }

    /// <summary>
    /// Creates one child per OrderedServices item, with the selector choosing each item's template.
    /// Zero spacing stacks the rows directly.
    /// </summary>
    void SetupOrderedServices() =>
        OrderedServicesLayout = new VerticalStackLayout
        {
            Margin = new Thickness(0, 0, 0, 4),
            Spacing = 0
        }
        .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentsCellViewModel.OrderedServices))
        .Apply(layout => BindableLayout.SetItemTemplateSelector(layout, new MyConsignmentsListOrderedServicesTemplateSelector()));


    /// <summary>
    /// Badges flow into a WrapLayout, so they wrap onto new lines when the middle column is too
    /// narrow.
    /// </summary>
    void SetupDetailsBadgesLayout() =>
        BadgesStackLayout = new WrapLayout { Margin = 0, Padding = 0 }
        .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentsCellViewModel.Badges))
        .Apply(layout => BindableLayout.SetItemTemplateSelector(layout, new MyConsignmentCellBadgeTemplateSelector()));

    void SetupTileStackLayout()
    {
        // Uses the columns Auto, Star, Auto. The type icon and the trailing icon take their
        // natural width, and the details column fills whatever width is left.
        var container = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Auto),
            ColumnDefinitions = Columns.Define(Auto, Star, Auto),
            Padding = new Thickness(16, 16, 0, 8),
            Children =
            {
                Icon?
                    .Row(0)
                    .Column(0)
                    .Margin(new Thickness(0, 0, 16, 0)),
                new VerticalStackLayout
                {
                    Children =
                    {
                        ConsignmentTitleLabel,
                        ProductDescriptionLabel,
                        ConsignmentNumberLabel,
                        YellowGreenBorder,
                        StatusStackLayout,
                        OrderedServicesLayout,
                        BadgesStackLayout
                    }
                }
                .Row(0)
                .Column(1),
                new PostIcon
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = AppColors.Transparent,
                    Glyph = "\u03AF",
                    GlyphSize = 40
                }.Row(0)
                .Column(2)
                .SemanticDescription(_translationService.Translate("A11YMyConsignmentDetails"))
                .SetAccessibilityIsButton()
            }
        }.AppThemeColorBinding(
            VisualElement.BackgroundColorProperty,
            StyleConstants.CardViewCompleteBackgroundColor,
            StyleConstants.CardViewCompleteBackgroundColorDark);

        try
        {
            // In both modes the card ends up inset by 16 horizontally and 4 vertically: as
            // SwipeView padding here, and as grid margin in the else branch.
            if (_useSwipeView)
            {
                PageView = SetupSwipeView(container);
            }
            else
            {
                // A left swipe on the grid calls OnDeleteInvoked directly, bypassing
                // DeleteClicked.
                container
                    .Margin(new Thickness(16, 4))
                    .SwipeGesture(OnDeleteInvoked, SwipeDirection.Left);

                PageView = container;
            }
        }
        catch (Exception ex)
        {
            // If wiring the delete interaction fails, the grid is still shown with the same inset,
            // just without any delete gesture.
            container.Margin(new Thickness(16, 4));
            PageView = container;
            _tracker.TrackException(ex);
        }
    }

    SwipeView SetupSwipeView(Grid container)
    {
        var deleteItem = new SwipeItem
        {
            IsDestructive = true,
            BackgroundColor = AppColors.SignalError
        }
        .SemanticDescription(_translationService.Translate("Delete"))
        .Apply(x => x.IconImageSource = new FontImageSource
        {
            Size = 32,
            FontFamily = StyleConstants.IconFontFamily,
            Glyph = "S"
        });

        // IsEnabled follows IsDeletable. A non-deletable consignment therefore cannot be swiped,
        // which matters because OnDeleteInvoked does not recheck IsDeletable in swipe mode.
        var swipeView = new SwipeView
        {
            Padding = new Thickness(16, 4),
            RightItems =
            {
                deleteItem
            },
            Content = container
        }
            .Bind(VisualElement.IsEnabledProperty, nameof(MyConsignmentsCellViewModel.IsDeletable));
        // Sets up the full path: tapping the item raises Invoked, then OnDeleteClickedHandler,
        // then the weak DeleteClicked event, and finally OnDeleteInvoked.
        DeleteClicked += OnDeleteInvoked;
        deleteItem.Invoked += OnDeleteClickedHandler;

        return swipeView;
    }
	
    /// <summary>
    /// This is a settable delegate property, not an event. Assigning to it replaces any earlier
    /// handler, and when it is null the invocations below do nothing.
    /// </summary>
    public EventHandler<MyConsignmentsCellViewEventArgs> CellEvents { get; set; }
    void OnDeleteClickedHandler(object sender, EventArgs e) => _onDeleteClickedEventManager.RaiseEvent(sender, e, nameof(DeleteClicked));
    /// <summary>
    /// The event is private and is subscribed only inside SetupSwipeView. Its add and remove
    /// accessors store handlers in the weak event manager instead of a delegate field.
    /// </summary>
    event EventHandler<WebNavigatingEventArgs> DeleteClicked
    {
        add => _onDeleteClickedEventManager.AddEventHandler(value);
        remove => _onDeleteClickedEventManager.RemoveEventHandler(value);
    }
    
    /// <summary>
    /// Converts a delete gesture into a CellEvents value. In swipe mode it always raises
    /// DeleteConsignment. Otherwise it raises ControlReceivement, but only when BindingContext is a
    /// MyConsignmentsCellViewModel with IsDeletable true; any other context raises nothing.
    /// Exceptions are tracked and not rethrown, so a failing handler cannot break the list.
    /// </summary>
    void OnDeleteInvoked(object _, EventArgs __)
    {
        try
        {
            if (_useSwipeView)
            {
                CellEvents?.Invoke(this, MyConsignmentsCellViewEventArgs.DeleteConsignment);
                return;
            }

            if (BindingContext is MyConsignmentsCellViewModel { IsDeletable: true })
                CellEvents?.Invoke(this, MyConsignmentsCellViewEventArgs.ControlReceivement);
        }
        catch (Exception ex)
        {
            _tracker.TrackException(ex);
        }
    }
}
