using System.Windows.Input;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Controls.Scan;

namespace RenveRio.Mobile.Ui.Controls.Scanner;

/// <summary>
/// The code scanner's camera picture. The platform handler shows the camera and reports the codes
/// it reads through <see cref="OnDetectedCommand" />; torch, zoom and the camera in use are set
/// here.
/// </summary>
public class CameraView : View
{
    public static readonly BindableProperty ScannerTypesProperty = BindableProperty.Create(
        nameof(ScannerTypes), typeof(ScannerTypes), typeof(CameraView), default(ScannerTypes));

    public static readonly BindableProperty CaptureQualityProperty = BindableProperty.Create(
        nameof(CaptureQuality), typeof(CaptureQuality), typeof(CameraView), default(CaptureQuality));

    public static readonly BindableProperty OnDetectedCommandProperty = BindableProperty.Create(
        nameof(OnDetectedCommand), typeof(ICommand), typeof(CameraView));

    public static readonly BindableProperty TorchOnProperty = BindableProperty.Create(
        nameof(TorchOn), typeof(bool), typeof(CameraView), false, BindingMode.TwoWay);

    public static readonly BindableProperty ZoomProperty = BindableProperty.Create(
        nameof(Zoom), typeof(float), typeof(CameraView), 0f, BindingMode.TwoWay,
        coerceValue: (_, value) => Math.Clamp((float)value, 0f, 1f));

    public static readonly BindableProperty CameraFacingProperty = BindableProperty.Create(
        nameof(CameraFacing), typeof(CameraFacing), typeof(CameraView), CameraFacing.Back);

    public static readonly BindableProperty IsDetectingProperty = BindableProperty.Create(
        nameof(IsDetecting), typeof(bool), typeof(CameraView), true);

    /// <summary>
    /// The kinds of codes looked for.
    /// </summary>
    public ScannerTypes ScannerTypes
    {
        get => (ScannerTypes)GetValue(ScannerTypesProperty);
        set => SetValue(ScannerTypesProperty, value);
    }

    public CaptureQuality CaptureQuality
    {
        get => (CaptureQuality)GetValue(CaptureQualityProperty);
        set => SetValue(CaptureQualityProperty, value);
    }

    /// <summary>
    /// Runs with an <see cref="OnDetectedEventArg" /> for each picture in which codes were read.
    /// </summary>
    public ICommand OnDetectedCommand
    {
        get => (ICommand)GetValue(OnDetectedCommandProperty);
        set => SetValue(OnDetectedCommandProperty, value);
    }

    public bool TorchOn
    {
        get => (bool)GetValue(TorchOnProperty);
        set => SetValue(TorchOnProperty, value);
    }

    /// <summary>
    /// From 0 (no zoom) to 1 (the camera's largest zoom).
    /// </summary>
    public float Zoom
    {
        get => (float)GetValue(ZoomProperty);
        set => SetValue(ZoomProperty, value);
    }

    public CameraFacing CameraFacing
    {
        get => (CameraFacing)GetValue(CameraFacingProperty);
        set => SetValue(CameraFacingProperty, value);
    }

    /// <summary>
    /// While false, codes in the picture are not reported.
    /// </summary>
    public bool IsDetecting
    {
        get => (bool)GetValue(IsDetectingProperty);
        set => SetValue(IsDetectingProperty, value);
    }

    /// <summary>
    /// Reports codes read from the picture (the platform handler calls this).
    /// </summary>
    public void OnDetected(IEnumerable<BarcodeResult> barcodeResults)
    {
        var args = new OnDetectedEventArg { BarcodeResults = barcodeResults.ToList() };
        if (IsDetecting && args.BarcodeResults.Count > 0 && OnDetectedCommand?.CanExecute(args) == true)
        {
            OnDetectedCommand.Execute(args);
        }
    }
}
