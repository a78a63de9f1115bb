/*
 * Builds, in C# markup, a page that shows how to hand over a parcel for one order, in either a
 * regular or a pick-at-home flavor. Each constructor creates the matching view model and sets a
 * translated title, then calls SetupPage. SetupPage starts the view model's load and builds one
 * layout whose parts show or hide through bindings. While IsBusy is true, a spinner fills the
 * page. Otherwise a summary block sits on top, and row 1 shows one of three panels chosen by
 * IsValid and IsPickAtHomeOrder. OnDisappearing restores screen brightness that the code tab may
 * have raised.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using System.Collections.ObjectModel;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;
/// <summary>
/// The generic argument fixes ViewModel to BaseMcsParcelSendViewModel, yet several bindings take
/// their names from McsParcelSendViewModel members such as OrderId, ValidFrom, Price and the
/// NextStepDescription pair. nameof only produces the path string. Each path is resolved at runtime
/// against whichever object is the binding source, so the same layout serves both view model types.
/// Renaming one of those properties in only one of the view models would leave that path unresolved
/// for the other type without any compile error.
/// </summary>
public class McsParcelSendPage : BaseMcsPage<BaseMcsParcelSendViewModel>
{
    /// <summary>
    /// The message type picks the view model and the title. Both constructors share one layout, and
    /// visibility bindings decide which parts show for each order kind.
    /// </summary>
    public McsParcelSendPage(IServiceProvider serviceProvider, PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage message) : base(serviceProvider)
    {
        // ViewModel must be assigned before SetupPage runs. The tab contents bind with source:
        // ViewModel, and the brightness commands are read from it once, during construction.
        ViewModel = new PickAtHomeParcelSendViewModel(serviceProvider, message);
        // The title is a plain translated string set once here. It is not bound, so it does not
        // change later even if the view model's state changes.
        Title = TranslationService.Translate("McsParcelSendPickAtHomeTitle");
        // SetupPage both starts loading and assigns Content. It runs exactly once per page
        // instance, as the last step of the constructor. Calling it a second time would start
        // another load and replace the whole visual tree.
        SetupPage();
    }

    /// <summary>
    /// Overload resolution on the message type picks this constructor or the pick-at-home one. Each
    /// message type is nested in the view model it is passed to, so the caller decides the flavor
    /// by the message it builds.
    /// </summary>
    public McsParcelSendPage(IServiceProvider serviceProvider, McsParcelSendViewModel.McsParcelSendMessage message) : base(serviceProvider)
    {
        // Same order as the other constructor: view model first, then the layout that captures it.
        ViewModel = new McsParcelSendViewModel(serviceProvider, message);
        // A different translation key from the pick-at-home title. Apart from the view model type,
        // this key is the only difference between the two constructors.
        Title = TranslationService.Translate("McsParcelSendTitle");
        // SetupPage uses this page's ServiceProvider for the primary buttons and the tab bar, so
        // the base constructor must already have run. It has, because base(serviceProvider) runs
        // before this body.
        SetupPage();
    }

    /// <summary>
    /// Produces the page in three steps: start the load, build the sub text list on its own, then
    /// assign one PostScrollView tree that embeds that list. The outer grid has a single star row,
    /// so the spinner and the content grid overlap, and IsBusy decides which one is visible. Inside
    /// the content grid, row 0 is the summary and row 1 holds three overlapping panels. For
    /// example, with IsBusy false, IsValid true and IsPickAtHomeOrder false, only the tab bar shows
    /// in row 1, and it opens on the self-print tab because SelectedIndex is 0.
    /// </summary>
    private void SetupPage()
    {
        // Load runs before the layout below is built. Results reach the controls only through
        // property change notifications after the bindings exist. As above, Subscribe is what
        // actually starts the command.
        ViewModel?.LoadCommand.Execute().Subscribe();
        // A BindableLayout creates one child per item in SubTexts, using the template set just
        // below. If SubTexts is an observable collection, adding or removing items updates the
        // children. A null or empty SubTexts leaves the stack with no children. The list is kept
        // in a local so that it can be placed between the product title and the separator in the
        // summary block further down. Spacing 8 separates items, while each item uses 4 between
        // its own two labels.
        var subTexts = new VerticalStackLayout
        {
            Spacing = 8
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(BaseMcsParcelSendViewModel.SubTexts));
        // Each sub text item is bound by the names Title and Subtitle. Each label is hidden when
        // its text is null or empty, so a missing part leaves no blank line or spacing gap.
        BindableLayout.SetItemTemplate(subTexts, new DataTemplate(() => new VerticalStackLayout
        {
            Spacing = 4,
            Children =
            {
                new Label
                {
                    // IsStringNotNullOrEmptyConverter yields true only for a non-empty string. An
                    // item with Title set and Subtitle empty therefore shows only this large
                    // label. The paths "Title" and "Subtitle" are literal strings rather than
                    // nameof, so the compiler will not catch a rename of the item type's
                    // properties. The label would just stay empty and hidden.
                    Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle
                }.Bind(Label.TextProperty, "Title").Bind(IsVisibleProperty, "Title", converter: new IsStringNotNullOrEmptyConverter()),
                new Label
                {
                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                }.Bind(Label.TextProperty, "Subtitle").Bind(IsVisibleProperty, "Subtitle", converter: new IsStringNotNullOrEmptyConverter())
            }
        }));
        // The spinner and the page content share row 0. IsBusy shows one and its inverse hides the
        // other, so they never appear together.
        this.Content = new PostScrollView()
        {
            Content = new Grid()
            {
                RowDefinitions = Rows.Define(Star),
                Children ={
                    new WaitSpinner(150f, 40f){ IsRunning = true }.Row(0).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsBusy)),
                    new Grid
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        RowSpacing = 0,
                        ColumnSpacing = 0,
                        RowDefinitions = Rows.Define(Auto, Star),
                        Children ={
                            new VerticalStackLayout
                            {
                                // The 16 margin matches the padding used by the sections below, so
                                // the text edges line up.
                                Margin = 16,
                                Spacing = 4,
                                Children=
                                {
                                    new Grid
                                    {
                                        // The created-at label is hidden when ValidFrom is null or
                                        // empty. Without that, its format text would show with no
                                        // value in it.
                                        RowDefinitions=Rows.Define(Auto),
                                        ColumnDefinitions=Columns.Define(Star,Star),
                                        Children=
                                        {
                                            new Label{ Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle }.Row(0).Column(0)
                                                .Bind(Label.TextProperty, nameof(McsParcelSendViewModel.OrderId), stringFormat: TranslationService.Translate("McsParcelSendOrderTitle")),
                                            new Label
                                            {
                                                Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                                                HorizontalOptions=LayoutOptions.End
                                            }.Row(0).Column(1).Bind(Label.TextProperty, nameof(McsParcelSendViewModel.ValidFrom), stringFormat:TranslationService.Translate("McsParcelSendOrderCreatedAt"))
                                            .Bind(IsVisibleProperty, nameof(McsParcelSendViewModel.ValidFrom), converter: new IsStringNotNullOrEmptyConverter())
                                        }
                                    },
                                    new VerticalStackLayout
                                    {
                                        Spacing = 0,
                                        Children =
                                        {
                                            new Label
                                            {
                                                // The signature line shows only when IsSignature is
                                                // true, directly under the product title.
                                                Style = StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle,

                                            }.Bind(Label.TextProperty, nameof(BaseMcsParcelSendViewModel.ProductTitle)), new Label
                                            {
                                                Text=TranslationService.Translate("McsParcelSendSignatureTitle"),
                                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,

                                            }.Bind(Label.IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsSignature))
                                        }
                                    }
                                    ,subTexts
                                    ,new Separator{
                                        Margin=new Microsoft.Maui.Thickness(0,8)
                                    }
                                    ,new Grid
                                    {
                                        RowDefinitions=Rows.Define(Auto),
                                        ColumnDefinitions=Columns.Define(Star,Auto),
                                        Children=
                                        {
                                            new Label
                                            {
                                                // The Star column takes the remaining width, so the
                                                // Auto column holds the price at the right edge. The
                                                // bound Price replaces the text set on the second
                                                // label.
                                                Text=TranslationService.Translate("McsParcelSendPrice"),
                                                Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle
                                            }.Column(0).Row(0),new Label
                                            {
                                                Text=TranslationService.Translate("McsParcelSendPrice"),
                                                Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle
                                            }.Bind(Label.TextProperty, nameof(McsParcelSendViewModel.Price)).Column(1).Row(0)
                                        }
                                    },new Label
                                    {
                                        Text=TranslationService.Translate("McsParcelSendPriceDescription"),
                                      Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle
                                    }
                                }
                            }.Row(0).AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey,AppColors.Black80),
                            new Grid
                            {
                                Margin=new Microsoft.Maui.Thickness(16,8),
                                VerticalOptions = LayoutOptions.Fill,
                                RowSpacing = 0,
                                ColumnSpacing = 0,
                                RowDefinitions = Rows.Define(Auto, Star),
                                Children =
                                {
                                    new Border{
                                        // A corner radius of 20 on a height of 40 is half the
                                        // height, which gives the banner fully rounded ends.
                                        StrokeShape=new RoundRectangle(){
                                            CornerRadius=20
                                        },
                                        BackgroundColor=AppColors.SignalInformation,
                                        HeightRequest=40,
                                        HorizontalOptions=LayoutOptions.Fill,
                                        Margin=new Microsoft.Maui.Thickness(0),
                                        Padding=new Microsoft.Maui.Thickness(0),
                                        Content=new Label
                                        {
                                            Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                            LineBreakMode=LineBreakMode.WordWrap,
                                            HorizontalOptions=LayoutOptions.Fill,
                                            VerticalOptions=LayoutOptions.Center,
                                            HorizontalTextAlignment=TextAlignment.Center,
                                            Padding=new Microsoft.Maui.Thickness(8,4),
                                            Margin=new Microsoft.Maui.Thickness(0),
                                            Text=TranslationService.Translate("McsOrderExpiredParcel"),
                                            TextColor=AppColors.Black
                                        }
                                    }.Row(0).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsLabelProvided)),
                                    new Grid {
                                        VerticalOptions = LayoutOptions.End,
                                        ColumnDefinitions=Columns.Define(Star,Auto),
                                        RowDefinitions=Rows.Define(Auto,Auto,Auto),
                                        Children=
                                        {
                                            new Label
                                            {
                                                // The copy button and the success icon occupy the
                                                // same cell across rows 0 and 1. One is bound to
                                                // ShowCopySuccessIcon and the other to its inverse,
                                                // so they swap. This whole block is hidden while
                                                // MailpieceId is null or empty.
                                                Text=TranslationService.Translate("McsParcelSendConsignmentNumber"),
                                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                                            }.Row(0).Column(0),
                                            new Label
                                            {
                                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                            }.Row(1).Column(0).Bind(Label.TextProperty, nameof(BaseMcsParcelSendViewModel.MailpieceId)),
                                            new PostIconButton
                                            {
                                                SemanticDescription=TranslationService.Translate("MyConsignmentDetailsCopyNumberLabel"),
                                                Glyph="Ø",
                                                GlyphSize= 40,
                                                GlyphColor = Colors.Black
                                            }.RowSpan(2).Column(1).Row(0).Bind(WidgetButton.CommandProperty, nameof(BaseMcsParcelSendViewModel.CopyMailpieceIdCommand)).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.ShowCopySuccessIcon), converter: new InvertedBoolConverter()),
                                            new PostIcon{
                                                Glyph="N",
                                                GlyphSize= 40,
                                                GlyphColor = AppColors.SignalSuccess,
                                            }.RowSpan(2).Column(1).Row(0).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.ShowCopySuccessIcon)),
                                            new LoadingIndicatorOnButton
                                            {
                                                Margin=new Microsoft.Maui.Thickness(0,16),
                                                HorizontalOptions=LayoutOptions.Fill,
                                                HeightRequest=40,
                                                Button = new PrimaryButton(ServiceProvider),
                                                IndicatorAlignment = LayoutOptions.Start,
                                                Text = TranslationService.Translate("McsExpiredParcelSearchConsignment")

                                            }.Row(2).Column(0).ColumnSpan(2).Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(McsParcelSendViewModel.IsLoadingMyConsignments)).Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(McsParcelSendViewModel.OpenMyConsignmentsCommand))
                                        }
                                    }.Row(1).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.MailpieceId), converter: new IsStringNotNullOrEmptyConverter())
                                }
                            }.Row(1).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsValid), converter: new InvertedBoolConverter()).AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey, AppColors.Black80),
                            new TabbarView(ServiceProvider, TabbarView.TabsLayout.Uniform)
                                {
                                    SelectedIndex=0,
                                    VerticalOptions=LayoutOptions.Fill,
                                    Items=new ObservableCollection<TabItem>
                                    {
                                        new TabItem
                                        {
                                            // Everything inside both tabs names ViewModel as its
                                            // binding source explicitly. Assigning a different
                                            // ViewModel after SetupPage therefore leaves these
                                            // bindings on the old instance. Of the three views in
                                            // row 1, this tab bar shows only when IsValid is true
                                            // and IsPickAtHomeOrder is false. The grid above shows
                                            // when IsValid is false, and the pick-at-home grid
                                            // below when both are true, so at most one is visible.
                                            Title=TranslationService.Translate("McsParcelSendSelfPrintTitle"),
                                            EventableView = new EventableView {
                                                Content=new Grid
                                                {
                                                    RowSpacing = 0,
                                                    ColumnSpacing = 0,
                                                    RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto),
                                                    VerticalOptions=LayoutOptions.Fill,
                                                    Padding=16,
                                                    Children=
                                                    {

                                                        new Grid
                                                        {
                                                            // Start keeps the image and texts at the top when
                                                            // the tab is taller than its content.
                                                            VerticalOptions = LayoutOptions.Start,
                                                            RowDefinitions=Rows.Define(Auto),
                                                            ColumnDefinitions=Columns.Define(Auto,Star),
                                                            Children =
                                                            {
                                                                new Image {
                                                                    // A fixed 65 by 84 request keeps the illustration
                                                                    // the same size in both themes. The same size is
                                                                    // used by the pick-at-home variant further down.
                                                                    HorizontalOptions=LayoutOptions.Fill,
                                                                    VerticalOptions=LayoutOptions.Start,
                                                                    WidthRequest=65,
                                                                    HeightRequest=84
                                                                }.Row(0).Column(0).AppThemeBinding(Image.SourceProperty, ImageSource.FromFile("mcsselfprint"), ImageSource.FromFile("mcsselfprint_dark")),
                                                                new VerticalStackLayout()
                                                                {
                                                                    Margin=new Microsoft.Maui.Thickness(16,0,0,0),
                                                                    Spacing=0,
                                                                    Children =
                                                                    {
                                                                        new Label
                                                                        {
                                                                            // The two description labels below bind to ViewModel
                                                                            // directly, like the rest of this tab.
                                                                            Text=TranslationService.Translate("McsParcelSendSelfPrintInstructionTitle"),
                                                                            Style=StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle
                                                                           },
                                                                        new Label
                                                                        {
                                                                            Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                                                                        }.Bind(Label.TextProperty, nameof(McsParcelSendViewModel.NextStepDescription1), source: ViewModel),
                                                                        new Label
                                                                        {
                                                                            Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                                            Margin=new Microsoft.Maui.Thickness(0,8,0,0)
                                                                        }.Bind(Label.TextProperty, nameof(McsParcelSendViewModel.NextStepDescription2), source: ViewModel)
                                                                    }

                                                                }.Row(0).Column(1)
                                                            }
                                                        }.Row(0),
                                                        new Separator{
                                                            Margin=new Microsoft.Maui.Thickness(0,16)
                                                        }.Row(1),
                                                        new InfoView
                                                        {
                                                            InfoColor = AppColors.SignalWarning,
                                                            SubTitle=TranslationService.Translate("McsParcelSendSelfPrintPriorityNote"),
                                                            VerticalOptions=LayoutOptions.Start,
                                                            Margin=new Microsoft.Maui.Thickness(0,0,0,8)
                                                        }.Row(2).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsPriority),converter:default, source: ViewModel),
                                                        new VerticalStackLayout
                                                        {
                                                            VerticalOptions=LayoutOptions.End,
                                                            Spacing=8,
                                                            Children=
                                                            {
                                                                new SecondaryButton
                                                                {
                                                                // This button and the print button stack at the
                                                                // bottom of the tab with 8 units between them.
                                                                Text=TranslationService.Translate("McsParcelSendSelfPrintNextPlaces"),

                                                                }.Bind(SecondaryButton.CommandProperty,nameof(BaseMcsParcelSendViewModel.OpenLocationsCommand),converter:null,source:ViewModel),
                                                                new PrimaryButton(ServiceProvider){
                                                                    Text=TranslationService.Translate("McsParcelSendSelfPrintLabelPrint"),
                                                                    ImageSource=new FontImageSource{
                                                                        FontFamily=RenveRio.Mobile.Ui.Resources.Styles.StyleConstants.IconFontFamily,
                                                                        Color=Colors.White,
                                                                        Size=16,
                                                                        Glyph="V"

                                                                    }

                                                                }.Bind(SecondaryButton.CommandProperty,nameof(BaseMcsParcelSendViewModel.PrintLabelCommand),source:ViewModel)
                                                            }
                                                        }.Row(3)
                                                    }
                                                }
                                            }.AppThemeColorBinding(EventableView.BackgroundColorProperty, AppColors.White, AppColors.Black)
                                        },
                                        new TabItem
                                        {
                                            Title = TranslationService.Translate("McsParcelSendLetPrintTitle"),
                                            EventableView=new EventableView{
                                                OnAppearingCommand= ViewModel?.SetBrightnessCommand,
                                                OnDisappearingCommand=ViewModel?.ResetBrightnessCommand,
                                                Content=new Grid
                                                {
                                                    RowSpacing = 0,
                                                    ColumnSpacing = 0,
                                                    RowDefinitions = Rows.Define(Auto, Auto, Star,Auto),
                                                    VerticalOptions=LayoutOptions.Fill,
                                                    Padding=16,
                                                    Children=
                                                    {
                                                        new Label {
                                                            // The brightness commands on this tab are copied
                                                            // from ViewModel when the tab is built. If ViewModel
                                                            // were null at that point, they stay null and
                                                            // brightness is never changed.
                                                            Text = TranslationService.Translate("McsParcelSendLetPrintInstructionTitle"),
                                                            Style=StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle
                                                        }.Row(0),
                                                        new Label
                                                        {
                                                            Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                            Text=TranslationService.Translate("McsParcelSendLetPrintInstructionDescription")
                                                        }.Row(1),
                                                        new Border
                                                        {
                                                            Margin=new Microsoft.Maui.Thickness(0,16,0,16),
                                                            BackgroundColor=AppColors.Black10,
                                                            Padding=1,
                                                            Content=new Grid()
                                                            {
                                                                BackgroundColor=AppColors.White,
                                                                Padding=16,
                                                                RowDefinitions=Rows.Define(Auto),
                                                                Children=
                                                                {
                                                                    new VerticalStackLayout
                                                                    {
                                                                        // This stack and the not-available stack below share
                                                                        // row 0. They are bound to IsLetPrintDataAvailable
                                                                        // and its inverse, so exactly one shows at a time.
                                                                        Spacing=8,
                                                                        Children={
                                                                            new Image
                                                                            {
                                                                                // AspectFit keeps the whole code image inside the
                                                                                // white card without cropping or stretching,
                                                                                // whatever size it arrives in.
                                                                                HorizontalOptions=LayoutOptions.Fill,
                                                                                VerticalOptions=LayoutOptions.Fill,
                                                                                Aspect=Microsoft.Maui.Aspect.AspectFit

                                                                            }.Bind(Image.SourceProperty, nameof(McsParcelSendViewModel.BarcodeImage), source:ViewModel),
                                                                            new Label
                                                                            {
                                                                                Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                                                HorizontalOptions=LayoutOptions.Center,
                                                                                TextColor=AppColors.Black
                                                                            }.Bind(Label.TextProperty, nameof(BaseMcsParcelSendViewModel.HandoverCode),source:ViewModel)
                                                                        }
                                                                    }.Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsLetPrintDataAvailable),source:ViewModel).Row(0),
                                                                    new VerticalStackLayout
                                                                    {
                                                                        Spacing=8,
                                                                        Children=
                                                                        {
                                                                            new PostIcon{
                                                                                // The fallback uses fixed black colors in both
                                                                                // themes because it sits on the always-white card.
                                                                                Glyph="è",
                                                                                GlyphColor=AppColors.Black,
                                                                                GlyphColorDark=AppColors.Black,
                                                                                GlyphSize=40,
                                                                                HorizontalOptions=LayoutOptions.Center

                                                                            },new Label{

                                                                                Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                                                Text=TranslationService.Translate("McsParcelSendLetCodeNotAvailable"),
                                                                                HorizontalOptions=LayoutOptions.Center,
                                                                                TextColor=AppColors.Black,
                                                                                HorizontalTextAlignment=TextAlignment.Center
                                                                            }
                                                                        }
                                                                    }.Row(0).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsLetPrintDataAvailable), converter: new InvertedBoolConverter(),source:ViewModel)
                                                                }
                                                            }
                                                        }.Row(2),
                                                        new SecondaryButton
                                                        {
                                                            VerticalOptions=LayoutOptions.End,
                                                             Text=TranslationService.Translate("McsParcelSendLetPrintNextPlaces"),
                                                        }.Row(3).Bind(SecondaryButton.CommandProperty,nameof(BaseMcsParcelSendViewModel.OpenLocationsWithCodeCommand),converter:null,source:ViewModel)
                                                    }
                                                }
                                            }.AppThemeColorBinding(EventableView.BackgroundColorProperty, AppColors.White, AppColors.Black)
                                        }
                                    }
                                }.Row(1).Bind(IsVisibleProperty, new System.Collections.Generic.List<BindingBase>
                                {
                                    new Binding(nameof(BaseMcsParcelSendViewModel.IsValid)),
                                    new Binding(nameof(BaseMcsParcelSendViewModel.IsPickAtHomeOrder), converter: new InvertedBoolConverter())
                                }, new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),
                            new Grid
                            {
                                VerticalOptions=LayoutOptions.Fill,
                                RowDefinitions=Rows.Define(Auto,Star,Auto),
                                Children=
                                {
                                    new Separator().Row(0),
                                    new Grid
                                    {
                                        Margin=16,
                                        VerticalOptions=LayoutOptions.Start,
                                        RowDefinitions=Rows.Define(Auto),
                                        ColumnDefinitions=Columns.Define(Auto,Star),
                                        Children=
                                        {
                                            new Image {
                                                // Source is set first, then replaced by the theme
                                                // binding. This image and the house image below
                                                // share one cell and are switched by
                                                // IsPickAtHomeSelfPrint and its inverse.
                                                Source="mcsselfprint",
                                                WidthRequest=65,
                                                HeightRequest=84,
                                                HorizontalOptions=LayoutOptions.Fill,
                                                VerticalOptions=LayoutOptions.Start,
                                            }.AppThemeBinding(Image.SourceProperty, ImageSource.FromFile("mcsselfprint"), ImageSource.FromFile("mcsselfprint_dark")).Bind(IsVisibleProperty,nameof(BaseMcsParcelSendViewModel.IsPickAtHomeSelfPrint)).Row(0).Column(0),
                                            new Image {
                                                Source="pickathomehouse",
                                                WidthRequest=65,
                                                HeightRequest=65,
                                                HorizontalOptions=LayoutOptions.Fill,
                                                VerticalOptions=LayoutOptions.Start,
                                            }.AppThemeBinding(Image.SourceProperty, ImageSource.FromFile("pickathomehouse"), ImageSource.FromFile("pickathomehouse_dark")).Bind(IsVisibleProperty,nameof(BaseMcsParcelSendViewModel.IsPickAtHomeSelfPrint),converter:new InvertedBoolConverter()).Row(0).Column(0),
                                            new VerticalStackLayout()
                                            {
                                                Margin=new Microsoft.Maui.Thickness(16,0,0,0),
                                                Spacing=0,
                                                Children =
                                                {
                                                    new Label
                                                    {
                                                        // Unlike the tab contents, these labels use the
                                                        // inherited binding context. They therefore follow
                                                        // whatever view model is the page's binding context.
                                                        Text=TranslationService.Translate("McsParcelSendSelfPrintInstructionTitle"),
                                                        Style=StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle
                                                    },
                                                    new Label
                                                    {
                                                        Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                                                    }.Bind(Label.TextProperty, nameof(McsParcelSendViewModel.NextStepDescription1)),
                                                    new Label
                                                    {
                                                        Style=StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        Margin=new Microsoft.Maui.Thickness(0,8,0,0)
                                                    }.Bind(Label.TextProperty, nameof(McsParcelSendViewModel.NextStepDescription2))
                                                }

                                            }.Row(0).Column(1)
                                        }
                                    }.Row(1),
                                    new PrimaryButton(serviceProvider: ServiceProvider)
                                    {
                                        Margin=new Microsoft.Maui.Thickness(16,0,16,16),
                                        ImageSource=new FontImageSource{
                                            FontFamily=RenveRio.Mobile.Ui.Resources.Styles.StyleConstants.IconFontFamily,
                                            Color=Colors.White,
                                            Size=16,
                                        }

                                    }.Bind(PrimaryButton.CommandProperty,nameof(BaseMcsParcelSendViewModel.PickAtHomePrimaryButtonCommand)).Row(2).Bind(PrimaryButton.TextProperty,nameof(BaseMcsParcelSendViewModel.PickAtHomePrimaryButtonText))
                                }
                            }.Row(1).AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black).Bind(IsVisibleProperty, new System.Collections.Generic.List<BindingBase>
                            {
                                new Binding(nameof(BaseMcsParcelSendViewModel.IsValid)),
                                new Binding(nameof(BaseMcsParcelSendViewModel.IsPickAtHomeOrder))
                            }, new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                        }
                    }.Row(0).AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey, AppColors.Black80).Bind(IsVisibleProperty, nameof(BaseMcsParcelSendViewModel.IsBusy),converter: new InvertedBoolConverter())
                }
            }
        };
    }


    /// <summary>
    /// Runs each time the page leaves the screen, including when another page is pushed over it.
    /// The brightness reset therefore happens on both navigation away and navigation forward.
    /// </summary>
    protected override void OnDisappearing()
    {
        // Base handling runs first and the reset second. Both null-conditional operators on the
        // next statement make it do nothing when ViewModel or its ResetBrightnessCommand is null,
        // rather than throw.
        base.OnDisappearing();
        // ReactiveCommand.Execute returns a cold observable, so nothing runs until Subscribe is
        // called. Brightness is also reset here, not only when the code tab disappears, so leaving
        // the page while that tab is showing still restores it.
        ViewModel?.ResetBrightnessCommand?.Execute().Subscribe();
    }
}
