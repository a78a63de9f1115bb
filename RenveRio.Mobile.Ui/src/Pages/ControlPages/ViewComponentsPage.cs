/*
 * Builds a developer showcase page that stacks the app's reusable controls in one scrolling
 * column, grouped into labelled sections that are split by separators: notices, icons, status
 * views, an SVG image, a spinner, marker images, a tab bar, payment views, popup and toast
 * buttons, and cards. The constructor does all the work in one fixed order: it sets the title,
 * creates the view model from the injected service provider, starts the command that loads the
 * images, and then assigns the whole view tree to Content. Most controls get literal sample
 * values. Their commands and state come from properties on the one shared view model instance,
 * reached either through the BindingContext or through an explicit source.
 */
using System;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

/// <summary>
/// Developer showcase page that puts the app's reusable controls in one scrolling column, so each
/// one can be checked on a device in its usual states. Each control is set up with fixed sample
/// values, and only its interactive parts are bound to the view model.
/// </summary>
public class ViewComponentsPage : BaseTabBarPage<ViewComponentsViewModel>
{
    /// <summary>
    /// The page uses both the constructor's serviceProvider and the inherited ServiceProvider, so
    /// both must be able to resolve the services the controls ask for.
    /// </summary>
    public ViewComponentsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Everything below runs once, inside the constructor. Further down, the SVG image is sized
        // as a square whose side is the screen width in device-independent units, found as the
        // pixel width divided by the density, minus 32. The 32 equals the stack's 16 of padding on
        // each side, so the square fills the padded column exactly. For example, a display 1080
        // pixels wide at density 3 gives 1080 / 3 = 360, and 360 − 32 = 328 for both width and
        // height.
        Title = "View components";
        // The view model has to be assigned before Content is built, because the bindings below
        // read nameof(ViewModel.X) and pass ViewModel as an explicit source.
        ViewModel = new ViewComponentsViewModel(serviceProvider);

        // A ReactiveUI command does nothing until its observable is subscribed, so the empty
        // Subscribe() is what actually runs it. It runs here, during construction, so the bound
        // marker images and SVG data can be filled in before the page first appears. The result of
        // the command is thrown away.
        ViewModel.ImageWithTextCommand.Execute().Subscribe();

        // Bindings given a string path, or a nameof with no source, are resolved against the
        // page's BindingContext when the page runs. A renamed property is never caught when the
        // code is built: that binding just stays at its default. Only the SvgImage and the two
        // marker images name ViewModel as their source.
        Content = new PostScrollView
        {
            Content = new VerticalStackLayout
            {
                Padding = new Thickness(16),
                Spacing = 8,                
                Children =
                {
                    new InfoLabelView
                    {
                        // Notices come first, each in a different severity colour. Only the blue
                        // notification can be closed. Its close command and its visibility are
                        // both bound, so closing it hides it through IsNotificationVisible rather
                        // than removing it from the layout.
                        Text = "Informative label"
                    },
                    new InfoView
                    {
                        Title = "InfoView",
                        SubTitle = "Description of InfoView"
                    },
                    new InfoView
                    {
                        Title = "InfoView with a looooooong Title",
                        SubTitle = "Loooooong description of InfoView should break.",
                        Glyph=Icons.Bell,
                        InfoColor=AppColors.SignalError,
                        InfoColorDark =AppColors.SignalError                          
                    },
                    new NotificationView
                    {
                        Title = "Notification View Red",
                        SubTitle = "Description of Notification View",
                        Glyph = "ņ",
                        NotificationColor = AppColors.SignalError,
                        IsCloseable = false
                    },
                     new NotificationView
                    {
                        Title = "Notification View Blue",
                        SubTitle = "Loooooong closeable description of Notification View should break.",
                        Glyph = Icons.BellSlash,
                        NotificationColor = AppColors.SignalInformationDM,
                          IsCloseable = true
                         
                    }
                    .Bind(NotificationView.CloseCommandProperty,"NotificationCloseCommand")
                    .Bind(VisualElement.IsVisibleProperty,"IsNotificationVisible"),
                    new NotificationView
                    {
                        Title = "Notification View Green",
                        SubTitle = "Description of Notification View",
                        Glyph = Icons.PhonePlus,
                        NotificationColor = AppColors.SignalSuccess,
                        IsCloseable = false
                    },
                    new NotificationView
                    {
                        Title = "Notification View Orange",
                        SubTitle = "Description of Notification View",
                        Glyph = Icons.Bell,
                        NotificationColor = AppColors.SignalWarning,
                        IsCloseable = false
                    },                    
                    new Label
                    {
                        Text = "View Elements",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                    },
                    new Label
                    {
                        Text = "PostIcons",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new PostIcon { Glyph = Icons.QrCode,GlyphSize=40 },
                    new PostIcon { Glyph = Icons.AddressBook,GlyphSize=40,GlyphColorDark=AppColors.PostYellow},
                    new AddToMyConsignmentsView(serviceProvider)
                    {   
                        VerticalOptions = LayoutOptions.Center
                    }
                    .Bind(AddToMyConsignmentsView.ClickedCommandProperty, nameof(ViewModel.AddConsignmentToMyConsignments))
                    .Bind(AddToMyConsignmentsView.SuccessfulAddedProperty, nameof(ViewModel.StartFadeIn))
                    .Bind(AddToMyConsignmentsView.IsLoadingProperty,nameof(ViewModel.AddConsignmentIsLoading)),
                    new StatusView
                    {
                        Enabled=false,
                        Text="Disabled StatusView"                        
                    },
                    new StatusView
                    {
                        Enabled = true,
                        Text="Enabled StatusView"
                    },
                    new StatusView
                    {
                        IsLoading = true,
                        Text="Loading StatusView"
                    },
                    new Separator(),
                    new Label
                    {
                        Text = "SVG Image",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                    },
                    new SvgImage(serviceProvider)
                    {
                        WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density - 32,
                        HeightRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density - 32,
                    }
                    .Bind(SvgImage.SvgDataProperty, nameof(ViewModel.SampleSvg), source: ViewModel), 
                    new Separator(),
                    new Label
                    {
                        Text="WaitSpinner",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new WaitSpinner(150, 40),
                    new Separator(),                    
                    new Label
                    {
                        Text="Image with Text",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new HorizontalStackLayout
                    {
                        Children =
                        {
                            new Image()
                            .Bind(Image.SourceProperty,nameof(ViewModel.MapMarkerDark),source: ViewModel),
                            new Image()
                            .Bind(Image.SourceProperty,nameof(ViewModel.MapMarkerLight),source:ViewModel),
                        }
                    },
                    new Separator(),
                    new Label
                    {
                        Text="TabbarView",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new TabbarView(ServiceProvider, TabbarView.TabsLayout.Uniform)
                    {
                        Items = new ObservableCollection<TabItem>()
                        {
                            new TabItem
                            {
                                // The tabs use TabsLayout.Uniform, so each of the three tabs gets
                                // the same width. Each tab's content is wrapped in an
                                // EventableView, which is the type the TabItem expects.
                                Title = "Item1",
                                EventableView = new EventableView
                                {
                                    Content = new Label
                                    {
                                        Text="Item1 Content"
                                    }
                                }
                            },
                            new TabItem()
                            {
                                Title = "Item2",
                                EventableView = new EventableView
                                {
                                    Content = new Label
                                    {
                                        Text="Item2 Content"
                                    }
                                }
                            },
                            new TabItem
                            {
                                Title = "Item3",
                                EventableView = new EventableView
                                {
                                    Content = new Label
                                    {
                                        Text="Item3 Content"
                                    }
                                }
                            }
                        }
                    },
                    new Separator(),
                    new Label
                    {
                        Text="Payment",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new PaymentView(serviceProvider)
                    {
                        TotalAmount = CurrencyStringUtility.GetCurrencyString(9.55, "CHF")
                    }
                    .Bind(PaymentView.PaymentMethodsProperty, nameof(ViewModel.PaymentMethods)),
                    new PaymentBasketView(serviceProvider)
                    .Bind(PaymentBasketView.ViewModelProperty,nameof(ViewModel.PaymentBasket)),
                    new Separator(),
                    new Label
                    {
                        Text="Popup",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new PrimaryButton(ServiceProvider)
                    {
                        Text = "Info Popup"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.InfoPopupCommand)),
                    new PrimaryButton(ServiceProvider)
                    {
                        Text = "Warning Popup"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.WarningPopupCommand)),
                     new PrimaryButton(ServiceProvider)
                    {
                        Text = "Error Popup"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.ErrorPopupCommand)),
                     new PrimaryButton(ServiceProvider)
                    {
                        Text = "Text Popup"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.TextPopupCommand)),
                    new PrimaryButton(ServiceProvider)
                    {
                        Text = "Rating Popup"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.RatingPopupCommand)),
                     new PrimaryButton(ServiceProvider)
                    {
                        Text = "Input Action"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.InputActionCommand)),
                     new SecondaryButton
                    {
                        Text = "Radio Options Popup"
                    }
                    .Bind(Button.CommandProperty, nameof(ViewModel.RadioActionCommand)),
                     new SecondaryButton
                    {
                        Text = "List Options Popup"
                    }
                    .Bind(Button.CommandProperty, nameof(ViewModel.ListActionCommand)),
                    new SecondaryButton
                    {
                        Text = "List Options Popup (Scroll)"
                    }
                    .Bind(Button.CommandProperty, nameof(ViewModel.ListScrollActionCommand)),
                    new Separator(),                    
                    new Separator(),
                    new Label
                    {
                        Text="Toast",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new SecondaryButton
                    {
                        Text = "Success Toast"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.SuccessToastCommand)),
                    new SecondaryButton
                    {
                        Text = "Warning Toast"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.WarningToastCommand)),
                    new SecondaryButton
                    {
                        Text = "Error Toast"
                    }
                    .Bind(Button.CommandProperty,nameof(ViewModel.ErrorToastCommand)),
                    new Separator(),       
                    new Label
                    {
                        Text="Card",
                        Style=LabelAppStyleSheet.BodyMediumLabelStyle
                    },                    
                    new CardView(ServiceProvider)
                    {
                        IsComplete=false,
                        IconCommandGlyph=Icons.Pen,
                        GlyphAccessibleText= "Edit",
                        Title = "Incomplete Card Title",
                        Subtitle = "Incomplete Card Subtitle",
                        SubTexts = new ObservableCollection<SubText>
                        {
                            new SubText
                            {
                                // Incomplete card (IsComplete = false). It binds its icon command,
                                // its primary command and its secondary command to the shared test
                                // commands on the view model.
                                Title="Title 1",
                                Subtitle="Subtitle 1"
                            },
                            new SubText
                            {
                                Title="Title 2",
                                Subtitle="Subtitle 2"
                            }
                        },
                        Description = "Description",
                        PrimaryCommandText = "Primary Command",
                        SecondaryCommandText = "Secondary Command"
                    }
                    .Bind(CardView.IconCommandProperty,nameof(ViewModel.TestIconCommand))
                    .Bind(CardView.PrimaryCommandProperty,nameof(ViewModel.TestPrimaryCommand))
                    .Bind(CardView.SecondaryCommandProperty,nameof(ViewModel.TestSecondaryCommand)),
                    new CardView(ServiceProvider)
                    {
                        IsComplete = true,
                        IconCommandGlyph=Icons.Pen,
                        GlyphAccessibleText= "Edit",
                        Title = "Complete Card Title",
                        Subtitle = "Complete Card Subtitle",
                        SubTexts = new ObservableCollection<SubText>
                        {
                            new SubText
                            {
                                // Same content as the incomplete card, but with IsComplete = true,
                                // so the two cards can be compared side by side. It uses the same
                                // three command bindings.
                                Title="Title 1",
                                Subtitle="Subtitle 1"
                            },
                            new SubText
                            {
                                Title="Title 2",
                                Subtitle="Subtitle 2"
                            }
                        },
                        Description = "Description",
                        PrimaryCommandText = "Primary Command",
                        SecondaryCommandText = "Secondary Command"
                    }
                    .Bind(CardView.IconCommandProperty,nameof(ViewModel.TestIconCommand))
                    .Bind(CardView.PrimaryCommandProperty,nameof(ViewModel.TestPrimaryCommand))
                    .Bind(CardView.SecondaryCommandProperty,nameof(ViewModel.TestSecondaryCommand)),
                    new CardView(ServiceProvider)
                    {
                        IsComplete=false,
                        IsEditable=false,
                        IconCommandGlyph=Icons.Pen,
                        GlyphAccessibleText= "Edit",
                        Title = "Non editable Card Title",
                        Subtitle = "Non editable Card Subtitle",
                        SubTexts = new ObservableCollection<SubText>
                        {
                            new SubText
                            {
                                // Card with IsEditable = false. It sets no primary or secondary
                                // command text and binds only the icon command, so it shows a card
                                // that has no action buttons.
                                Title="Title 1",
                                Subtitle="Subtitle 1"
                            },
                            new SubText
                            {
                                Title="Title 2",
                                Subtitle="Subtitle 2"
                            }
                        },
                        Description = "Description"
                    }
                    .Bind(CardView.IconCommandProperty,nameof(ViewModel.TestIconCommand)),
                    new CardView(ServiceProvider)
                    {
                        IsComplete = false,
                        IsEnabled=false,
                        IconCommandGlyph=Icons.Pen,
                        Title = "Disabled Card Title",
                        Subtitle = "Disabled Card Subtitle",
                        SubTexts = new ObservableCollection<SubText>
                        {
                            new SubText
                            {
                                // Card with IsEnabled = false. It keeps all three command
                                // bindings, so the disabled look can be seen while the commands
                                // are still attached. Unlike the other cards, it sets no
                                // GlyphAccessibleText.
                                Title="Title 1",
                                Subtitle="Subtitle 1"
                            },
                            new SubText
                            {
                                Title="Title 2",
                                Subtitle="Subtitle 2"
                            }
                        },
                        Description = "Description",
                        PrimaryCommandText = "Primary Command",
                        SecondaryCommandText = "Secondary Command"
                    }
                    .Bind(CardView.IconCommandProperty,nameof(ViewModel.TestIconCommand))
                    .Bind(CardView.PrimaryCommandProperty,nameof(ViewModel.TestPrimaryCommand))
                    .Bind(CardView.SecondaryCommandProperty,nameof(ViewModel.TestSecondaryCommand))
                }
            }
        };
    }
}
