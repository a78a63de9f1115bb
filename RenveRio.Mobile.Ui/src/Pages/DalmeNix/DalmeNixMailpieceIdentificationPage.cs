/*
 * Shows an image from the view model in a scroll view above a task panel with a label and two
 * buttons, all bound to view model properties and commands. The constructor resolves device info,
 * creates the view model, builds the layout and only then starts the load command, so the bindings
 * exist before loading begins. Each change of TaskViewIsVisible triggers a delayed scroll of the
 * image view toward its end. A display-info change rebuilds the whole layout, and the handler is
 * detached when the page disappears.
 */
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixMailpieceIdentificationPage : BaseDalmeNixPage<DalmeNixMailpieceIdentificationViewModel>
{
    /// <summary>
    /// Set through Assign each time SetupLayout runs, so after a rebuild they point at the new
    /// controls; ScrollToBottom checks both for null.
    /// </summary>
    private PostScrollView _scrollView;
    private Image _image;
    /// <summary>
    /// Only read in ScrollToBottom, to pick the landscape scroll offset on Android.
    /// </summary>
    private readonly IDeviceInfo _deviceInfo;

    public DalmeNixMailpieceIdentificationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        ViewModel = new DalmeNixMailpieceIdentificationViewModel(serviceProvider);
        SetupLayout();

        // A ReactiveUI command runs only once its Execute observable is subscribed, so this
        // Subscribe is what starts loading.
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    protected override void OnDisappearing()
    {
        // Only SetupLayout attaches this handler, and nothing in this class calls it on
        // reappearing.
        DeviceDisplay.MainDisplayInfoChanged -= DeviceDisplay_MainDisplayInfoChanged;
        base.OnDisappearing();
    }

    private void SetupLayout()
    {
        Title = TranslationService.Translate("DalmeNixMailpieceIdentificationTitle");

        // Row 0 takes all height left over by the task panel in row 1, which sizes to its content.
        Content = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                new PostScrollView
                {
                    // Converts the pixel width to device-independent units, e.g. 1080 px at
                    // density 3 gives 360; with AspectFill the image can grow taller than the row,
                    // which is why it sits in a scroll view.
                    Content = new Image
                        {
                            BackgroundColor = AppColors.White,
                            Aspect = Aspect.AspectFill,
                            WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density,
                            Source = new FileImageSource()
                                .Bind(FileImageSource.FileProperty, nameof(ViewModel.ImageFile)),
                        }
                        .AppThemeColorBinding(BackgroundColorProperty, AppColors.White, AppColors.Black)
                        .Assign(out _image)
                }
                    .Assign(out _scrollView)
                    .Row(0),
                new VerticalStackLayout
                {
                    Children =
                    {
                        new Separator(),
                        new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Thickness(16f, 8f),
                            }
                            .Bind(nameof(ViewModel.ScanTaskText)),
                        new SecondaryButton
                            {
                                Margin = new Thickness(16f, 0, 16f, 0),
                            }
                            .Bind(Button.CommandProperty, nameof(ViewModel.ProceedCommand))
                            .Bind(Button.TextProperty, nameof(ViewModel.SecondaryActionText))
                            .Bind(IsVisibleProperty, nameof(ViewModel.SecondaryButtonVisible)),
                        new PrimaryButton(ServiceProvider)
                            {
                                Text = TranslationService.Translate("DalmeNixCompartmentSizeOpenCompartment"),
                                Margin = new Thickness(16f, 8f, 16f, 16f),
                            }
                            .Bind(Button.CommandProperty, nameof(ViewModel.ScanCommand))
                            .Bind(Button.TextProperty, nameof(ViewModel.ScanActionText)),
                    },
                }
                    .Row(1)
                    .Bind(IsVisibleProperty, nameof(ViewModel.TaskViewIsVisible)),
            },
        };

        // WhenAnyValue also emits the current value on subscription, so a scroll runs once right
        // after setup as well as on every later change.
        ViewModel
            .WhenAnyValue(vm => vm.TaskViewIsVisible)
            .Subscribe(async _ =>
            {
                await ScrollToBottom();
            });
        // Removing before adding keeps at most one attachment of this handler, since SetupLayout
        // is called again from the handler itself.
        DeviceDisplay.MainDisplayInfoChanged -= DeviceDisplay_MainDisplayInfoChanged;
        DeviceDisplay.MainDisplayInfoChanged += DeviceDisplay_MainDisplayInfoChanged;
    }

    private void DeviceDisplay_MainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e)
    {
        // Rebuilds Content so the image width is recalculated from the new display metrics.
        SetupLayout();
    }

    private async Task ScrollToBottom()
    {
        // Both fields are set by SetupLayout before this can be reached; the check keeps the call
        // harmless otherwise.
        if (_scrollView != null && _image != null)
        {
            // Waits 500 ms before scrolling, giving layout time to apply the visibility change
            // that triggered the call.
            await Task.Delay(500);

            // Portrait scrolls to the end of the image; landscape uses fixed vertical offsets
            // instead, 700 on Android and 500 on other platforms, all animated.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait)
            {
                await _scrollView.ScrollView.ScrollToAsync(_image, ScrollToPosition.End, true);
            }
            else if (DevicePlatform.Android.Equals(_deviceInfo.Platform))
            {
                await _scrollView.ScrollView.ScrollToAsync(0, 700, true);
            }
            else
            {
                await _scrollView.ScrollView.ScrollToAsync(0, 500, true);
            }
        }
    }
}
