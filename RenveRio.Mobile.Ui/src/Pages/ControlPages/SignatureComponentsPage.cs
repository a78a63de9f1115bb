/*
 * Builds a square signature pad and turns what the user draws into a watermarked JPEG. The JPEG is
 * shown on the page and also stored in the view model as a Base64 string. Strokes go into a
 * DrawingView and are rendered to an image stream, which is then decoded with SkiaSharp. Text is
 * drawn over the image, and it is re-encoded and resized through IImageService until the Base64
 * string is small enough. Two view-model flags control the state: SignatureTouched enables the
 * buttons, and SignatureSigned swaps the pad for the finished image. Reset clears both flags and
 * rebuilds the whole layout.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;
using SkiaSharp;
using System.Collections.ObjectModel;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base;
 
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets; 
using RenveRio.Mobile.Ui.Resources.Styles;
using CommunityToolkit.Maui.Core.Views;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

public class SignatureComponentsPage : BaseTabBarPage<SignatureComponentsViewModel>
{
	private DrawingView _drawingView;
	private Image _signatureImage;

	/// <summary>
	/// Used as both the target width and the target height when the signature is resized.
	/// </summary>
	private int _signatureMaximumPixelLength = 512; //length in px
	/// <summary>
	/// Compared against the length of the Base64 string, not against the raw byte count.
	/// </summary>
	private int _signatureMaximumByteLength = 80000; //size in byte to mantain less 100kb
	/// <summary>
	/// Display width in device-independent units minus the 16-unit padding on each side; for
	/// example, 1080 px at density 2.5 gives 432 - 32 = 400. The pad, the image and the rendered
	/// bitmap all use this value as their side length.
	/// </summary>
	private double _width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density - 32;

	public SignatureComponentsPage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		ViewModel = new SignatureComponentsViewModel(serviceProvider);
		SetupLayout();
	}

	/// <summary>
	/// Replaces the page Content entirely, so calling it again creates a new DrawingView and a new
	/// Image and reassigns both fields.
	/// </summary>
	public void SetupLayout()
	{
		Content = new VerticalStackLayout
		{
			Padding = 16,
			Spacing = 8,
			Children =
			{
				new Label{
					Text = "Signature Pad"
				}.Style(LabelAppStyleSheet.LabelLargeLabelStyle),
				SetupSignaturePad()
			}
		};
	}

	VerticalStackLayout SetupSignaturePad()
	{
		_signatureImage = new Image
		{
			BackgroundColor = StyleConstants.DrawingViewBackrdoundColor,
			HeightRequest = _width,
			WidthRequest = _width,
			Margin = 0,  
			Aspect = Aspect.AspectFill
		};

		// Lines persist across strokes because clear-on-finish is off. Each completed stroke only
		// raises SignatureTouched.
		_drawingView = new DrawingView
		{
			Lines = new ObservableCollection<CommunityToolkit.Maui.Core.IDrawingLine>(),
			IsMultiLineModeEnabled = true,
			ShouldClearOnFinish = false,
			DrawingLineCompletedCommand = new Command<CommunityToolkit.Maui.Core.IDrawingLine>(line =>
			{
				ViewModel.SignatureTouched = true;
			}),
			BackgroundColor = StyleConstants.DrawingViewBackrdoundColor,
			LineColor = StyleConstants.DrawingViewStrokeColor,
			LineWidth = 1.5f,
			HeightRequest = _width,
			WidthRequest = _width
		};
		var clearButton = new SecondaryButton
		{
			Text = "Reset",
			HorizontalOptions = LayoutOptions.Fill
		}.Bind(SecondaryButton.IsEnabledProperty, nameof(ViewModel.SignatureTouched));
		clearButton.Clicked += ClearButton_Clicked;


		// Enabled only when both bindings are true, meaning the pad has been touched and has not
		// yet been signed.
		var signButton = new PrimaryButton(ServiceProvider)
		{
			Text = "Sign",
			HorizontalOptions = LayoutOptions.Fill,
			Margin = new Thickness(0, 8)
		}.Bind(PrimaryButton.IsEnabledProperty, new List<BindingBase>
		{
			new Binding(nameof(ViewModel.SignatureTouched)),
			new Binding(nameof(ViewModel.SignatureSigned), converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter())
		}, new CommunityToolkit.Maui.Converters.VariableMultiValueConverter { ConditionType = CommunityToolkit.Maui.Converters.MultiBindingCondition.All });
		signButton.Clicked += SignButton_Clicked;

		return new VerticalStackLayout
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
			Children =
			{
				new Label{
					Text = "Your MailpieceId",
					HorizontalTextAlignment = TextAlignment.Center,
					HorizontalOptions = LayoutOptions.Fill
				}.Style(LabelAppStyleSheet.TitleMediumLabelStyle),
				new Label{
					Text = "Rotate your Phone!"
				}.Style(LabelAppStyleSheet.LabelMediumLabelStyle).Margin(0, 8),
				new Grid
				{
					Children = {
						_drawingView.Row(0).Column(0).ZIndex(1).Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.SignatureSigned), converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter(), source: ViewModel),
						_signatureImage.Row(0).Column(0).ZIndex(0)
					}
				},
				new Line
				{
					X1 = DeviceDisplay.MainDisplayInfo.Width,
					Y1 = 0,
					X2 = 0,
					Y2 = 0,
					Stroke = Brush.DarkGray,
					StrokeDashArray = new DoubleCollection{8,4},
					StrokeDashOffset = 2
				},
				new Label{
					Text = "Please sign",
					HorizontalTextAlignment = TextAlignment.Center,
					HorizontalOptions = LayoutOptions.Fill
				}.Style(LabelAppStyleSheet.BodyLargeLabelStyle).Margin(0, 8),
				clearButton,
				signButton
			}
		};
	}

	private async void SignButton_Clicked(object? sender, EventArgs e)
	{
		await Dispatcher.DispatchAsync(async () =>
		{
			await Sign();
		});
	}

	private async Task Sign()
	{
		// Adds one-point lines at the top-left and bottom-right corners, so the lines passed to
		// the renderer reach both corners of the square.
		ObservableCollection<PointF> firstLinePoints = new()
		{
			new PointF
			{
				X=0,
				Y=0
			}
		};
		ObservableCollection<PointF> secondLinePoints = new()
		{
			new PointF
			{
				X=Convert.ToSingle(_width),
				Y=Convert.ToSingle(_width)
			}
		};
		ObservableCollection<CommunityToolkit.Maui.Core.IDrawingLine> linestoDraw = _drawingView.Lines;
		linestoDraw.Add(new DrawingLine { Points = firstLinePoints });
		linestoDraw.Add(new DrawingLine { Points = secondLinePoints });

		// Renders the lines, including the two corner points, at _width by _width on the pad
		// background colour.
		var image = DrawingView.GetImageStream(linestoDraw, new Size(_width, _width), StyleConstants.DrawingViewBackrdoundColor);
		var _signature = await image;
		byte[] data = Addwatermark(_signature, "99.00.............");
		byte[] originalImage = data;
		// The displayed image is built from the full-size watermarked JPEG. The view model holds
		// the resized copy instead.
		_signatureImage.Source = ImageSource.FromStream(() => new MemoryStream(originalImage));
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
	/// Clears the strokes and resets both flags before rebuilding the layout, so the new pad starts
	/// hidden-free and both buttons start disabled.
	/// </summary>
	private void Clear()
	{
		_drawingView?.Lines.Clear();
		ViewModel.SignatureSigned = false;
		ViewModel.SignatureTouched = false;
		SetupLayout();
	}

	/// <summary>
	/// Disposes the stream it is given, so the caller must not use that stream afterwards. Returns
	/// the watermarked JPEG before resizing and stores the resized version in
	/// ViewModel.Base64Signature.
	/// </summary>
	byte[] Addwatermark(Stream stream, string text)
	{
		var imageService = ServiceProvider.GetRequiredService<IImageService>();
		float fontSize = 24;

		var bitmap = SKBitmap.Decode(stream);

		var info = new SKImageInfo(bitmap.Width, bitmap.Height, bitmap.ColorType, bitmap.AlphaType);
		var surface = new SKBitmap(info);

		var canvas = new SKCanvas(surface);
		canvas.DrawBitmap(bitmap, 0, 0);
		canvas.ResetMatrix();

		var font = SKTypeface.FromFamilyName("Arial");
		var paint = new SKPaint
		{
			Typeface = font,
			TextSize = fontSize,
			IsAntialias = true,
			Color = new SKColor(0, 0, 0, 128),
		};

		var bounds = new SKRect();
		paint.MeasureText(text, ref bounds);
		var textWidth = (float)bounds.Size.Width;

		// Centres the text horizontally, with its baseline at mid-height. For a 400-wide bitmap
		// and a 200-wide text, x comes out as 100.
		canvas.DrawText(text, bitmap.Width / 2f - textWidth / 2f, bitmap.Height / 2f, paint);

		canvas.Flush();
		var watermarkedImage = SKImage.FromBitmap(surface);

		var watermarkquality = 80;
		var watermarkedData = watermarkedImage.Encode(SKEncodedImageFormat.Jpeg, watermarkquality);
		var streamtoUpload = watermarkedData.ToArray();

		var safeByteArray = imageService.ResizeImage(streamtoUpload, width: _signatureMaximumPixelLength, height: _signatureMaximumPixelLength, preserveAspectRatio: true, compressionPercentage: watermarkquality);

		ViewModel.Base64Signature = Convert.ToBase64String(safeByteArray);

		// Starting from quality 80, each pass lowers the quality by 10 and resizes again from the
		// same source. That allows at most seven retries, with 10 as the lowest quality tried; if
		// the string is still too long at 10, the last result is kept anyway.
		while (ViewModel.Base64Signature.Length > _signatureMaximumByteLength && watermarkquality > 10)
		{
			watermarkquality -= 10;
			safeByteArray = imageService.ResizeImage(streamtoUpload, width: _signatureMaximumPixelLength, height: _signatureMaximumPixelLength, preserveAspectRatio: true, compressionPercentage: watermarkquality);
			ViewModel.Base64Signature = Convert.ToBase64String(safeByteArray);
		}

		stream.Dispose();
		watermarkedData.Dispose();
		watermarkedImage.Dispose();
		canvas.Dispose();
		paint.Dispose();
		font.Dispose();
		surface.Dispose();
		bitmap.Dispose();
		return streamtoUpload;
	}
}
