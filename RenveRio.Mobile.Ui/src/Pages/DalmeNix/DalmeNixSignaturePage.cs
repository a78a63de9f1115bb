/*
 * Captures a handwritten signature, renders it as a square image stamped with the mail piece
 * identifier, and stores a size-limited Base64 copy on the view model. The constructor reads size
 * limits from remote config and calls SetupLayout, which stacks a DrawingView over an Image in one
 * grid cell. Finished strokes set SignatureTouched, which enables the buttons. Sign renders the
 * strokes, adds the watermark, shows the result in the Image and sets SignatureSigned, which hides
 * the DrawingView. Clear resets both flags and rebuilds the whole layout. The page is held in
 * portrait while it is visible.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using SkiaSharp;
using System.Collections.ObjectModel;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Brush = Microsoft.Maui.Controls.Brush;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixSignaturePage : BaseDalmeNixPage<DalmeNixSignatureViewModel>, IOnRemovePage
{
    private readonly IImageService _imageService;
    private readonly IDeviceOrientationService _deviceOrientationService;

    private DrawingView? _drawingView;
    private Image? _signatureImage;

    /// <summary>
    /// These are defaults only; the constructor overwrites both limits from remote config before
    /// any signing can happen.
    /// </summary>
    private int _signatureMaximumPixelLength = 512;
    /// <summary>
    /// This limit is compared with the length of the Base64 string, not the JPEG, so 80000
    /// characters allows about 60000 bytes, since Base64 uses four characters for every three
    /// bytes.
    /// </summary>
    private int _signatureMaximumByteLength = 80000;

    /// <summary>
    /// Pixels divided by density gives device-independent units, and the 32 subtracted matches the
    /// outer Grid margin of 16 on each side. It is computed once, when the page is created, and is
    /// both the width and the height of the rendered signature.
    /// </summary>
    private double _width = (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density) - 32;

    public DalmeNixSignaturePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _imageService = serviceProvider.GetRequiredService<IImageService>();
        _deviceOrientationService = serviceProvider.GetRequiredService<IDeviceOrientationService>();

        _signatureMaximumPixelLength = RemoteConfig.GetAppConfig().DalmeNixSignatureMaximumPixelLength;
        _signatureMaximumByteLength = RemoteConfig.GetAppConfig().DalmeNixSignatureMaximumByteLength;

        ViewModel = new DalmeNixSignatureViewModel(serviceProvider);

        SetupLayout();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Portrait is kept only while the page is visible; OnDisappearing releases it with
        // EnableRotation.
        _deviceOrientationService.FixOrientationToPortrait();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _deviceOrientationService.EnableRotation();
    }

    /// <summary>
    /// Each run creates a new DrawingView, Image and buttons and replaces Content, so a call from
    /// Clear discards the previous controls along with their handlers.
    /// </summary>
    private void SetupLayout()
    {
        Title = TranslationService.Translate("DalmeNixSignTitle");

        _signatureImage = new Image
        {
            Margin = 0,
            BackgroundColor = StyleConstants.DrawingViewBackrdoundColor,
            WidthRequest = _width,
            VerticalOptions = LayoutOptions.Fill,
            Aspect = Aspect.AspectFill
        };

        _drawingView = new DrawingView
        {
            Lines = new ObservableCollection<IDrawingLine>(),
            IsMultiLineModeEnabled = true,
            ShouldClearOnFinish = false,
            DrawingLineCompletedCommand = new Command<IDrawingLine>(line =>
            {
                // This fires once for each finished stroke.
                ViewModel.SignatureTouched = true;
            }),
            BackgroundColor = StyleConstants.DrawingViewBackrdoundColor,
            WidthRequest = _width,
            VerticalOptions = LayoutOptions.Fill,
            LineColor = StyleConstants.DrawingViewStrokeColor,
            LineWidth = 1.5f
        };

        var resetSignatureButton = new SecondaryButton
        {
            Text = TranslationService.Translate("DalmeNixSignReset"),
            HorizontalOptions = LayoutOptions.Fill
        }.Bind(SecondaryButton.IsEnabledProperty, nameof(DalmeNixSignatureViewModel.SignatureTouched));

        resetSignatureButton.Clicked += ClearButton_Clicked;

        // The button is enabled only while SignatureTouched is true and SignatureSigned is false.
        // The second binding is inverted, and the All condition needs every value to be true.
        var signButton = new PrimaryButton(ServiceProvider)
        {
            Text = TranslationService.Translate("DalmeNixSignNow"),
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 8, 0, 8)
        }.Bind(Button.IsEnabledProperty, new List<BindingBase>
        {
            new Binding(nameof(DalmeNixSignatureViewModel.SignatureTouched)),
            new Binding(nameof(DalmeNixSignatureViewModel.SignatureSigned), converter: new InvertedBoolConverter())
        }, new VariableMultiValueConverter
        {
            ConditionType = MultiBindingCondition.All
        });

        signButton.Clicked += SignButton_Clicked;

        // Row 1 stacks the DrawingView (ZIndex 1) over the signature Image (ZIndex 0) in the same
        // cell, with a dashed line on top along its bottom edge. When SignatureSigned becomes
        // true, the DrawingView is hidden and the rendered image shows through.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Auto,
                Star,
                Auto
            ),
            Margin = 16,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                new VerticalStackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            HorizontalTextAlignment = TextAlignment.Center,
                            HorizontalOptions = LayoutOptions.Fill
                        }
                        .Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle)
                        .Bind(Label.TextProperty, nameof(DalmeNixSignatureViewModel.FormattedMailPieceId)),
                        new Label
                        {
                            Text = TranslationService.Translate("DalmeNixSignRotate")
                        }.Style(StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle).Margin(0, 8)
                    }
                }.Row(0),
                new Grid
                {
                    Children =
                    {
                        _drawingView.Row(0)
                                    .Column(0)
                                    .ZIndex(1)
                                    .Bind(IsVisibleProperty, nameof(ViewModel.SignatureSigned), converter: new InvertedBoolConverter(), source: ViewModel),

                        _signatureImage.Row(0)
                                       .Column(0)
                                       .ZIndex(0),

                        new Line
                        {
                            VerticalOptions = LayoutOptions.End,
                            Stroke = AppColors.Black60,
                            X1 = DeviceDisplay.MainDisplayInfo.Width,
                            Y1 = 0,
                            X2 = 0,
                            Y2 = 0,
                            StrokeDashArray = new DoubleCollection
                            {
                                8, 4
                            },
                            StrokeDashOffset = 2
                        }.Row(0).Column(0).ZIndex(2)
                    }
                }.Row(1),
                new VerticalStackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            Text = TranslationService.Translate("DalmeNixSignPlease"),
                            HorizontalTextAlignment = TextAlignment.Center,
                            HorizontalOptions = LayoutOptions.Fill
                        }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle).Margin(0, 8),
                        resetSignatureButton,
                        signButton
                    }
                }.Row(2)
            }
        };
    }

    private async void SignButton_Clicked(object sender, EventArgs e)
    {
        await Dispatcher.DispatchAsync(async () =>
        {
            await Sign();
        });
    }

    private async Task Sign()
    {
        // Two single-point lines at (0,0) and (_width,_width) make the extent of all points cover
        // the full square passed to GetImageStream, not only the area the strokes touch.
        var firstPoints = new ObservableCollection<PointF>
        {
            new() { X = 0, Y = 0 }
        };

        var secondPoints = new ObservableCollection<PointF>
        {
            new() { X = Convert.ToSingle(_width), Y = Convert.ToSingle(_width) }
        };

        // This is the DrawingView's own Lines collection, so the two corner lines stay in it until
        // Clear empties it.
        var lines = this._drawingView!.Lines;

        lines.Add(new CommunityToolkit.Maui.Core.Views.DrawingLine { Points = firstPoints });
        lines.Add(new CommunityToolkit.Maui.Core.Views.DrawingLine { Points = secondPoints });

        using Stream stream = await DrawingView.GetImageStream(
            lines,
            new Size(_width, _width),
            new SolidColorBrush(StyleConstants.DrawingViewBackrdoundColor));

        // The call returns the full-size watermarked JPEG for display and, as a side effect,
        // stores the resized Base64 copy on the view model.
        var watermark = Addwatermark(stream, ViewModel.FormattedMailPieceId);

        // The factory wraps the same bytes in a new MemoryStream on every call.
        _signatureImage!.Source = ImageSource.FromStream(() => new MemoryStream(watermark));

        // Through its inverted bindings, this hides the DrawingView and disables the sign button
        // until Clear runs.
        ViewModel.SignatureSigned = true;
    }

    private void ClearButton_Clicked(object? sender, EventArgs e)
    {
        Dispatcher.Dispatch(() =>
        {
            Clear();
        });
    }

    /// <summary>
    /// Rebuilding the layout after the reset also creates a fresh, empty DrawingView and an Image
    /// with no source.
    /// </summary>
    private void Clear()
    {
        _drawingView?.Lines.Clear();
        ViewModel.SignatureSigned = false;
        ViewModel.SignatureTouched = false;

        SetupLayout();
    }

    /// <summary>
    /// Draws the text over a copy of the decoded image and encodes it as JPEG at quality 80. The
    /// stored signature is then derived by resizing that JPEG, lowering the quality until its
    /// Base64 form fits the limit.
    /// </summary>
    private byte[] Addwatermark(Stream stream, string text)
    {
        var textSize = 24.0f;

        var bmp = SKBitmap.Decode(stream);
        var bitmap = new SKBitmap(bmp.Width, bmp.Height, bmp.ColorType, bmp.AlphaType);

        var canvas = new SKCanvas(bitmap);
        canvas.DrawBitmap(bmp, 0, 0);
        canvas.ResetMatrix();

        var typeface = SKTypeface.FromFamilyName("Arial");
        // An alpha of 128 out of 255 draws the black text half transparent.
        var paint = new SKPaint
        {
            Typeface = typeface,
            TextSize = textSize,
            IsAntialias = true,
            Color = new SKColor(0, 0, 0, 128)
        };

        var bounds = new SKRect();
        paint.MeasureText(text, ref bounds);

        var textWidth = bounds.Size.Width;
        // For a 400-pixel-wide bitmap and text 100 wide, x = 200 - 50 = 150, which centres the
        // text horizontally. The y value is the baseline, so the text sits just above the vertical
        // centre.
        canvas.DrawText(text, (bmp.Width / 2f) - (textWidth / 2f), bmp.Height / 2f, paint);

        canvas.Flush();

        var image = SKImage.FromBitmap(bitmap);

        int quality = 80;
        var data = image.Encode(SKEncodedImageFormat.Jpeg, quality);
        var outputBytes = data.ToArray();

        // The maximum pixel length is passed as both size limits.
        var resizedBytes = _imageService.ResizeImage(outputBytes, _signatureMaximumPixelLength, _signatureMaximumPixelLength, true, quality);

        ViewModel.Base64Signature = Convert.ToBase64String(resizedBytes);

        // Each retry resizes outputBytes again, not the previous result, with quality stepping 70,
        // 60 and so on down to 10, so there are at most seven retries. If the string is still too
        // long at quality 10, the loop stops and keeps that value.
        while (ViewModel.Base64Signature.Length > _signatureMaximumByteLength && quality > 10)
        {
            quality -= 10;

            resizedBytes = _imageService.ResizeImage(outputBytes, _signatureMaximumPixelLength, _signatureMaximumPixelLength, true, quality);

            ViewModel.Base64Signature = Convert.ToBase64String(resizedBytes);
        }

        stream.Dispose();

        data.Dispose();
        image.Dispose();
        canvas.Dispose();
        paint.Dispose();
        typeface.Dispose();
        bitmap.Dispose();
        bmp.Dispose();

        // Only Base64Signature holds the resized version; the caller gets the unresized
        // watermarked JPEG.
        return outputBytes;
    }
}
