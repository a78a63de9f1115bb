/*
 * On attach, casts the native control to an EditText, removes its padding and installs a touch
 * listener. The listener clears the text when a finger lifts over the right compound drawable.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;

namespace RenveRio.Mobile.Ui.Effects
{
    public class ClearEntryPlatformEffect : PlatformEffect
    {
        /// <summary>
        /// OnAttached
        /// </summary>
        protected override void OnAttached()
        {
            ConfigureControl();
        }

        /// <summary>
        /// OnDetached
        /// </summary>
        protected override void OnDetached()
        {
        }

        /// <summary>
        /// Configures the control.
        /// </summary>
        private void ConfigureControl()
        {
            // The cast throws if the native control is not an EditText.
            var control = (EditText)Control;

            control.SetOnTouchListener(new OnDrawableTouchListener());
            control.SetPadding(0, 0, 0, 0);
        }
    }

    public class OnDrawableTouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
    {
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            if (v is EditText editText && e != null)
            {
                if (e.Action == MotionEventActions.Up)
                {
                    // Index 2 is the right compound drawable. If it is absent, this is null, the
                    // comparison below is false, and the touch is not handled.
                    int? clearButtonStart = editText.GetCompoundDrawables()[2]?.Bounds?.Width();
                    int paddingStart = editText.Left + editText.CompoundPaddingLeft;
                    int[] widgetlocation = new int[2];

                    v.GetLocationOnScreen(widgetlocation);

                    // Example: RawX 500, screen X 100, Left 20, CompoundPaddingLeft 10 gives 430.
                    // With Right 460 and a drawable width of 40, 430 >= 420, so the text clears.
                    float touchX = e.RawX + paddingStart - widgetlocation[0];
                    int right = editText.Right;

                    if (touchX >= right - clearButtonStart)
                    {
                        editText.Text = String.Empty;
                        // Returning true consumes the event. The false return below lets the
                        // EditText process the touch normally.
                        return true;
                    }
                }
            }

            return false;
        }

    }
}
