/*
 * Android scroll renderer that keeps a drag to itself from touch down, then lets the parent
 * intercept again once the drag turns mostly horizontal or the finger lifts.
 */
namespace RenveRio.Mobile.Ui.Handlers.Renderer;
using Android.Views;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
#pragma warning disable CA1422
public class NestedListViewRenderer : ScrollViewRenderer
{
    private float StartX;
    private float StartY;

    public NestedListViewRenderer(Android.Content.Context? context)
        : base(context)
    { }
    protected override void OnElementChanged(Microsoft.Maui.Controls.Platform.VisualElementChangedEventArgs e)
    {
        base.OnElementChanged(e);
    }

    public override bool DispatchTouchEvent(MotionEvent? e)
    {
        switch (e!.Action)
        {
            case MotionEventActions.Down:
                {
                    StartX = e.RawX;
                    StartY = e.RawY;
                    Parent!.RequestDisallowInterceptTouchEvent(true);
                }
                break;
            case MotionEventActions.Move:
                {
                    // Example: start (100,100), now (160,120): dx 60 > dy 20, so the parent may
                    // intercept again; an equal distance keeps it blocked.
                    if (Math.Abs(StartX - e.RawX) > Math.Abs(StartY - e.RawY))
                    {
                        Parent!.RequestDisallowInterceptTouchEvent(false);
                    }
                }
                break;
            case MotionEventActions.Up:
                {
                    Parent!.RequestDisallowInterceptTouchEvent(false);
                }
                break;
            default:
                break;
        }

        // Returns what the base dispatch reports, so this override only changes parent
        // interception and never consumes the event itself.
        return base.DispatchTouchEvent(e);
    }
}
