
/*
 * Lets the user zoom its content with a pinch, pan it while zoomed, and toggle zoom with a double
 * tap. The handlers set the content's Scale and Translation directly. They share currentScale plus
 * xOffset and yOffset, which keep the translation from the last finished gesture so the next one
 * continues from it. Pinch zoom anchors at the top-left, double-tap zoom at the centre.
 */
namespace RenveRio.Mobile.Ui.Controls;

public class PinchToZoomView : ContentView 
{
    private double currentScale = 1;
    private double xOffset = 0;
    private double yOffset = 0;

    private const double MIN_SCALE = 1;
    private const double MAX_SCALE = 8;

    private double startScale = 1;

    public PinchToZoomView()
    {
        
        PinchGestureRecognizer pinchGesture = new PinchGestureRecognizer();
        pinchGesture.PinchUpdated += PinchUpdated;
        GestureRecognizers.Add(pinchGesture);
        
        var panGesture = new PanGestureRecognizer();
        panGesture.PanUpdated += OnPanUpdated;
        GestureRecognizers.Add(panGesture);
        
        var tapGesture = new TapGestureRecognizer();
        tapGesture.NumberOfTapsRequired = 2;
        tapGesture.Tapped += OnDoubleTapped;
        GestureRecognizers.Add(tapGesture);

        IsClippedToBounds = true;
    }

    private void PinchUpdated(object? sender, PinchGestureUpdatedEventArgs e)
    {
        switch (e.Status)
        {
            case GestureStatus.Started:
                startScale = Content.Scale;
                // Anchoring at the top-left makes scaling grow right and down, so every later
                // translation in this pinch is zero or negative.
                Content.AnchorX = 0;
                Content.AnchorY = 0;
                break;
            
            case GestureStatus.Running:
                // Each update adds the pinch ratio above one, scaled by the starting zoom; for
                // example startScale 2 and e.Scale 1.1 add 0.2.
                currentScale += (e.Scale - 1) * startScale;
                currentScale = Clamp(currentScale, MIN_SCALE, MAX_SCALE);

                var renderedX = Content.X + xOffset;
                var deltaX = renderedX / Width;
                var deltaWidth = Width / (Content.Width * startScale);
                // ScaleOrigin is a fraction of this view's size; removing the content's rendered
                // offset and rescaling by the content's size at the start scale turns it into a
                // fraction of the content.
                var originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                var renderedY = Content.Y + yOffset;
                var deltaY = renderedY / Height;
                var deltaHeight = Height / (Content.Height * startScale);
                var originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                // Shifts the content by the growth since the pinch began, weighted by the origin,
                // so the point under the fingers stays roughly in place.
                var targetX = xOffset - (originX * Content.Width) * (currentScale - startScale);
                var targetY = yOffset - (originY * Content.Height) * (currentScale - startScale);
                
                // Keeps the content covering the view: at scale 2 with a 300-wide content, X is
                // limited to -300 through 0.
                Content.TranslationX = 
                    Math.Min(0, Math.Max(targetX, -Content.Width * (currentScale - 1)));
                Content.TranslationY =
                    Math.Min(0, Math.Max(targetY, -Content.Height * (currentScale - 1)));
                
                Content.Scale = currentScale;
             
                
                break;
            case GestureStatus.Completed:
                // Store the translation applied during the pinch
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
             
                break;
        }
    }
    public void OnPanUpdated(object? sender, PanUpdatedEventArgs e)
    {
        if (Content.Scale.CompareTo(1.0) == 0)
        {
            return;
        }
        switch (e.StatusType)
        {
            case GestureStatus.Running:
                // Translate and ensure we don't pan beyond the wrapped user interface element bounds.
                double x = (e.TotalX * Scale) + xOffset;
                double y = (e.TotalY * Scale) + yOffset;
                
                var width = Content.Width * Content.Scale;
                var height = Content.Height * Content.Scale;


                // If the application or page is null the lifted comparison is false, so the axis
                // snaps to zero, as it does when the zoomed content fits.
                if (width > Application.Current?.MainPage?.Width)
                {
                    // Limits depend on the anchor: a 300-wide content at scale 2 is 600 wide,
                    // giving -300 to 0 with anchor 0 and -150 to 150 with anchor 0.5.
                    var minX = (width - Content.Width) * (Content.AnchorX - 1);
                    var maxX = (width - Content.Width) * Content.AnchorX;
                    x = Clamp(x, minX, maxX);
                }
                else
                {
                    x = 0;
                }
                
                if (height > Application.Current?.MainPage?.Height)
                {
                    var minY = (height - Content.Height) * (Content.AnchorY - 1);
                    var maxY = (height - Content.Height) * Content.AnchorY;
                    y = Clamp(y, minY, maxY);
                }
                else
                {
                    y = 0;
                }
                // Apply translation based on the change in origin.
                Content.TranslationX = x;
                Content.TranslationY = y;
                break;

            case GestureStatus.Completed:
                // Store the translation delta's of the wrapped user interface element.
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
                break;
        }
    }

    public void OnDoubleTapped(object sender, EventArgs e)
    {
        if (Content.Scale > 1)
        {
            // Scale and translation animate together over 250 ms without being awaited, while
            // currentScale changes at once.
            Content.ScaleTo(1, 250, Easing.CubicInOut);
            Content.TranslateTo(0, 0, 250, Easing.CubicInOut);
            currentScale = 1;
        }
        else
        {
            Content.AnchorX = Content.AnchorY = 0.5;
            Content.ScaleTo(8, 250, Easing.CubicInOut);
            currentScale = 8;
        }

        // Both cases end with the translation at 0, so the stored offsets are set to match.
        xOffset = 0;
        yOffset = 0;
    }
    
    T Clamp<T>(T value, T minimum, T maximum) where T : IComparable
    {
        if (value.CompareTo(minimum) < 0)
            return minimum;

        if (value.CompareTo(maximum) > 0)
            return maximum;

        return value;
    }
}
