/*
 * Shows a list of branch queues split into priority and partner groups, or a warning with a login
 * button when the view model says login is needed. The page resolves its view model, builds the
 * layout and then starts LoadCommand with the navigation info. Visibility bindings on IsBusy and
 * LoginNeeded then decide which part shows. Each queue is drawn by QueueView, which displays the
 * queue's name or its logo and recolors its border when PriorityColor is set. Tapping a tile
 * passes that queue item to OpenQueueCommand.
 */
using System.Linq.Expressions;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using DynamicData;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Navigation.Parameters;
using RenveRio.Mobile.ViewModel.Pages.CustomerIdentification;
using ReactiveUI.Maui;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using NameBasedDefaultDictionaryValue = RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Queue;

namespace RenveRio.Mobile.Ui.Pages.CustomerIdentification;

public class BranchCounterSelectionPage : BasePage<BranchCounterSelectionViewModel>
{
    /// <summary>
    /// A null parameters object is allowed and results in LoadCommand receiving null.
    /// </summary>
    public BranchCounterSelectionPage(IServiceProvider serviceProvider, BranchCounterSelectionParameters parameters)
        : base(serviceProvider)
    {
        ViewModel = serviceProvider.GetRequiredService<BranchCounterSelectionViewModel>();
        Title = TranslationService.Translate("BranchQueueSelectionPageTitle");
        
        SetupLayout();

        // ReactiveCommand.Execute returns a cold observable, so nothing runs until Subscribe is
        // called. DisposeWith ties the subscription to SubscriptionDisposables, so it is disposed
        // along with them.
        ViewModel.LoadCommand.Execute(parameters?.Info)
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);
    }

    private void SetupLayout()
    {
        // Row 1 is the Star row; the login button sits at its bottom. The spinner, the queue lists
        // and the warning all share row 0. Example: IsBusy false and LoginNeeded true hide the
        // lists and show the warning plus the button. If both flags are true, the spinner and the
        // warning show together.
        Content = new PostScrollView()
        {
            Padding = StyleConstants.ContentPadding,
            Content = new Grid
            {
                RowSpacing = 0,
                RowDefinitions = Rows.Define(GridLength.Auto, GridLength.Star),
                Children =
                {
                    new WaitSpinner()
                        .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)).Row(0),
                    new VerticalStackLayout
                    {
                        Spacing = 24,
                        Children =
                        {
                            MakePriorityQueuesView(),
                            MakePartnersQueueView(),
                        },
                    }
                        .Bind(IsVisibleProperty,
                            new Binding(nameof(ViewModel.IsBusy)),
                            new Binding(nameof(ViewModel.LoginNeeded)),
                            convert: ((bool, bool) values) => !values.Item1 && !values.Item2)
                        .Row(0),
                    new InfoView()
                        {
                            VerticalOptions = LayoutOptions.Start,
                            InfoColor = AppColors.SignalWarning
                        }
                        .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded))
                        .Bind(InfoView.SubTitleProperty, nameof(ViewModel.LoginNeededMessage))
                        .Row(0),
                    new PrimaryButton(ServiceProvider)
                        {
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.Fill,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.LoginLogoutCommand))
                        .Bind(Button.TextProperty, nameof(ViewModel.LoginAndNextText))
                        .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded))
                        .Row(1),
                },
            },
        };
        
        // The page background switches with the light or dark app theme.
        this.AppThemeColorBinding(BackgroundColorProperty,
            StyleConstants.DashboardBackgroundColor, StyleConstants.DashboardBackgroundColorDark);
    }

    /// <summary>
    /// Each item of PriorityQueues becomes a QueueView tinted PostYellow. The template's binding
    /// context is the queue item, so the tap command is taken explicitly from ViewModel, and
    /// Binding.SelfPath passes the item itself as the parameter.
    /// </summary>
    private View MakePriorityQueuesView()
    {
        return new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Label
                {
                    Text = TranslationService.Translate("BranchQueuePriorityQueuesTitle")
                }.Style(StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle),
                new VerticalStackLayout()
                    .SetItemTemplate(new DataTemplate(() => new QueueView { Padding = new(0, 4), PriorityColor = AppColors.PostYellow }
                        .BindTapGesture(nameof(ViewModel.OpenQueueCommand), commandSource: ViewModel, parameterPath: Binding.SelfPath)))
                    .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.PriorityQueues), mode: BindingMode.OneWay),
            },
        };
    }

    /// <summary>
    /// Mirrors the priority list for RegularQueues, but sets no PriorityColor, so these tiles keep
    /// the default widget colors.
    /// </summary>
    private View MakePartnersQueueView()
    {
        return new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Label
                {
                    Text = TranslationService.Translate("BranchQueuePartnersQueuesTitle")
                }.Style(StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle),
                new VerticalStackLayout()
                    .SetItemTemplate(new DataTemplate(() => new QueueView { Padding = new(0, 4) }
                        .BindTapGesture(nameof(ViewModel.OpenQueueCommand), commandSource: ViewModel, parameterPath: Binding.SelfPath)))
                    .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.RegularQueues), mode: BindingMode.OneWay),
            },
        };
    }
}

public partial class QueueView : Grid
{
    /// <summary>
    /// The generator turns this into the PriorityColor bindable property, which calls SetTheme on
    /// every change.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetTheme))]
    private readonly Color _priorityColor;

    /// <summary>
    /// Kept so SetTheme can rebind the colors after construction.
    /// </summary>
    private Border _border;

    /// <summary>
    /// An object initializer runs only after this constructor, so PriorityColor is still unset here
    /// and the border starts with the default colors. The bindings use the Queue item's member
    /// names, reached through the alias.
    /// </summary>
    public QueueView()
    {
        HorizontalOptions = LayoutOptions.Fill;

        List<IView> children = [];
        children.Add(
            new Border
            {
                StrokeThickness = 3,
                Padding = new(0, 16),
                HorizontalOptions = LayoutOptions.Fill,
                Content = new VerticalStackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            // The name label shows only when ImageDataAsBase64 is null or empty,
                            // and the image only when it is not, so a tile shows either the name
                            // or the logo. The label is hidden from accessibility because the
                            // grid's description carries the name instead.
                            Padding = new(0, 8),
                            Margin = new(0),
                            HorizontalOptions = LayoutOptions.Center,
                        }
                            .AutomationIsInAccessibleTree(false)
                            .Style(StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle)
                            .Bind(Label.TextProperty, nameof(NameBasedDefaultDictionaryValue.Name))
                            .Bind(IsVisibleProperty, nameof(NameBasedDefaultDictionaryValue.ImageDataAsBase64), converter: new IsStringNullOrEmptyConverter()),
                        new Image
                        {
                            HeightRequest = 40,
                        }.Bind(Image.SourceProperty, nameof(NameBasedDefaultDictionaryValue.ImageDataAsBase64), converter: new Base64StringToImageSourceConverter())
                            .Bind(IsVisibleProperty, nameof(NameBasedDefaultDictionaryValue.ImageDataAsBase64), converter: new IsStringNotNullOrEmptyConverter())
                    },
                },
            }
                .AppThemeColorBinding(
                    BackgroundColorProperty,
                    light: PriorityColor ?? StyleConstants.WidgetBackgroundColor,
                    dark: PriorityColor ?? StyleConstants.WidgetBackgroundColorDark
                )
                .AppThemeBinding(Border.StrokeProperty,
                    StyleConstants.WidgetBorderColor.ToBrush(),
                    StyleConstants.WidgetBorderColorDark.ToBrush()
                )
                .Assign(out _border)
        );

        Children.AddRange(children);
        
        // Screen readers read the queue name even when only the logo is visible.
        this.Bind(SemanticProperties.DescriptionProperty, nameof(NameBasedDefaultDictionaryValue.Name));
    }

    private void SetTheme()
    {
        // Unlike the constructor, this also colors the stroke with PriorityColor, so a priority
        // tile gets a border in that color as well as the background. It relies on _border having
        // been assigned in the constructor.
        _border.AppThemeColorBinding(BackgroundColorProperty,
            light: PriorityColor ?? StyleConstants.WidgetBackgroundColor,
            dark: PriorityColor ?? StyleConstants.WidgetBackgroundColorDark);
        _border.AppThemeBinding(Border.StrokeProperty,
            (PriorityColor ?? StyleConstants.WidgetBorderColor).ToBrush(),
            (PriorityColor ?? StyleConstants.WidgetBorderColorDark).ToBrush());
    }
}
