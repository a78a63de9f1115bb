/*
 * Builds the success screen for the mobile code service flow. The page creates its view model from
 * the incoming message, starts loading it, and then builds the whole layout in code. The layout is
 * a two-row grid. The upper row is a scrollable area with a checkmark badge, a title, descriptions
 * and an add-to-consignments panel. The lower row is a footer pinned to the bottom with two
 * buttons. Every text, command, loading flag and visibility flag comes from bindings to the view
 * model, so the layout changes when the view model raises property changes.
 */
using System;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public class McsSuccessPage : BaseMcsPage<McsSuccessViewModel>
{
    /// <summary>
    /// Kept so that SetupPage can pass it to AddToMyConsignmentsView. It must be assigned before
    /// SetupPage runs, which is the order the constructor uses.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    public McsSuccessPage(IServiceProvider serviceProvider, McsMessage parameter) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // The view model must exist before SetupPage, because every binding below takes it as its
        // source. A null ViewModel would leave those bindings with no source.
        ViewModel = new McsSuccessViewModel(serviceProvider, parameter);
        
        SetupPage();
    }

    /// <summary>
    /// Each call runs the load command again and replaces Content with a freshly built tree.
    /// </summary>
    public void SetupPage()
    {
        // ReactiveUI command execution is cold, so Subscribe is what actually starts the load. The
        // result is not awaited: the layout is built while loading continues, and the bound labels
        // fill in as the view model reports changes.
        ViewModel.LoadCommand.Execute().Subscribe();
        
        // Most bindings name ViewModel as their source explicitly. The IsVisible binding on the
        // second description has no source, so it resolves against this BindingContext and needs
        // this assignment.
        BindingContext = ViewModel;
        
        // The title is translated once at setup time from a resource key and is not bound.
        Title = TranslationService.Translate("McsSuccessPageTitle");
        
        // Star then Auto: the scroll view takes whatever height the footer leaves, and the footer
        // is sized to its buttons.
        Content = new Grid()
        {    
            RowSpacing = 0,
            
            RowDefinitions = Rows.Define(Star, Auto),
            
            Children =
            {
                new PostScrollView()
                {
                    // Rows are badge, title, HTML description, second description, then the
                    // consignments panel. Row 3 is Star, so on tall screens it absorbs the spare
                    // height and pushes the panel down. The second description is hidden by the
                    // converter when its text is null or empty.
                    Content = new Grid
                    {    
                        RowSpacing = 0,
            
                        RowDefinitions = Rows.Define(Auto, Auto, Auto, Star, Auto),
                        
                        Children =
                        {
                            new VerticalStackLayout
                            {
                                Children =
                                {
                                    new VerticalStackLayout
                                    {
                                        Spacing = 16,

                                        Children =
                                        {
                                            new Frame
                                            {
                                                // A 100 by 100 frame with corner radius 50 (half its
                                                // side) renders as a circle. Padding 0 lets the
                                                // 70-point glyph sit centred inside it.
                                                Margin = 25,
                                                Padding = 0,
                                                HeightRequest = 100,
                                                WidthRequest = 100,
                                                HasShadow = false,
                                                BackgroundColor = AppColors.SignalSuccess,
                                                CornerRadius = 50,
                                                HorizontalOptions = LayoutOptions.Center,

                                                Content = new PostIcon
                                                {
                                                    Glyph = "N", //checkmark icon
                                                    GlyphSize = 70,
                                                    GlyphColor = Colors.White
                                                }
                                            },
                                        }
                                    }
                                }
                            }.Row(0),
                            
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                
                            }.Row(1).Bind(Label.TextProperty,nameof(ViewModel.Title), source: ViewModel)
                            .Style(StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle),
                            
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                TextType = TextType.Html,     
                                Margin = new Thickness(16, 0)
                            }.Row(2).Bind(Label.TextProperty,nameof(ViewModel.Description), source: ViewModel)
                            .Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle),
                            
                            new Label
                            {
                                Margin = new Thickness(0, 16, 0, 0),
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                
                            }.Row(3).Bind(Label.TextProperty,nameof(ViewModel.Description2), source: ViewModel)
                            .Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle)
                            .Bind(IsVisibleProperty, nameof(ViewModel.Description2), converter: new IsStringNotNullOrEmptyConverter()),
                            
                            new AddToMyConsignmentsView(_serviceProvider)
                            {
                                VerticalOptions = LayoutOptions.Center,
                                Margin = new Thickness(16)
                            }.Row(4).Bind(AddToMyConsignmentsView.ClickedCommandProperty, nameof(ViewModel.AddConsignmentToMyConsignmentsCommand), source: ViewModel)
                            .Bind(AddToMyConsignmentsView.SuccessfulAddedProperty, nameof(ViewModel.SuccessfulAdded), source: ViewModel)
                            .Bind(AddToMyConsignmentsView.IsLoadingProperty, nameof(ViewModel.AddToMyConsignmentIsLoading), source: ViewModel)
                            .Bind(IsVisibleProperty, nameof(ViewModel.ShowAddToMyConsignments), source: ViewModel)
                            
                        }
                    }
                }.Row(0),
                new VerticalStackLayout
                {
                    Padding = 16,
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton
                        {
                            // Fill stretches both buttons to the footer width. The top margin on
                            // this first button adds 16 on top of the footer's 16 padding above
                            // the button pair.
                            HorizontalOptions = LayoutOptions.Fill,
                            Margin = new Thickness(0,16,0,0)
                            
                        }.Bind(Button.TextProperty, nameof(ViewModel.UseLaterCommandText), source: ViewModel)
                        .Bind(Button.CommandProperty, nameof(ViewModel.UseLaterCommand), source: ViewModel),
                        
                        new PrimaryButton(ServiceProvider)
                        {
                            HorizontalOptions = LayoutOptions.Fill
                            
                        }.Bind(Button.TextProperty, nameof(ViewModel.UseNowCommandText), source: ViewModel)
                        .Bind(Button.CommandProperty, nameof(ViewModel.UseNowCommand), source: ViewModel)
                    }
                }.Row(1)
            }
        };
    }
}
