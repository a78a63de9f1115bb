/*
 * A resource dictionary of calendar day styles, one for each day state. Each style is a
 * CalendarSize square based on the calendar library's default style for that state, with text
 * colors, and for selected and today also backgrounds, bound to the light or dark theme. Static
 * initializers build the styles before the constructor adds them.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Post.Mobile.CommunityToolkit.Attributes;
using XCalendar.Maui.Styles;
using XCalendar.Maui.Views;
using Style = Microsoft.Maui.Controls.Style;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

[AddToResourceDictionary]
public class DatePickerAppStyleSheet : ResourceDictionary
{
	public DatePickerAppStyleSheet()
	{
		// Each key is the property name, so renaming a property changes the key that lookups must
		// use. Each entry holds the style as it is at construction, so assigning a new style to
		// the public static setter later does not change dictionaries already built.
		Add(nameof(DayViewCurrentMonthStyle), DayViewCurrentMonthStyle);
		Add(nameof(DayViewSelectedStyle), DayViewSelectedStyle);
		Add(nameof(DayViewTodayStyle), DayViewTodayStyle);
		Add(nameof(DayViewOtherMonthStyle), DayViewOtherMonthStyle);
		Add(nameof(DayViewInvalidStyle), DayViewInvalidStyle);
	}

	/// <summary>
	/// Width and height both use CalendarSize, which keeps each day cell square.
	/// </summary>
	public static Style DayViewCurrentMonthStyle { get; set; } =
		new Style<DayView>((VisualElement.WidthRequestProperty, StyleConstants.CalendarSize),
				(VisualElement.HeightRequestProperty, StyleConstants.CalendarSize))
			.BasedOn(DefaultStyles.CreateDefaultDayViewCurrentMonthStyle())
			.AddAppThemeBinding(DayView.TextColorProperty, StyleConstants.CalendarTextColor,
				StyleConstants.CalendarTextColorDark);

	/// <summary>
	/// Unlike the current-month style, this one also binds a theme background for the selected day.
	/// </summary>
	public static Style DayViewSelectedStyle { get; set; } =

		new Style<DayView>((VisualElement.WidthRequestProperty, StyleConstants.CalendarSize),
				(VisualElement.HeightRequestProperty, StyleConstants.CalendarSize))
			.BasedOn(DefaultStyles.CreateDefaultDayViewSelectedStyle())
			.AddAppThemeBinding(DayView.TextColorProperty, StyleConstants.CalendarSelectedTextColor,
				StyleConstants.CalendarSelectedTextColorDark)
			.AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.CalendarSelectedDayBackgroundColor,
				StyleConstants.CalendarSelectedDayBackgroundColorDark);

	/// <summary>
	/// The today style also binds its own theme background, so today stands out without being
	/// selected.
	/// </summary>
	public static Style DayViewTodayStyle { get; set; } =

		new Style<DayView>((VisualElement.WidthRequestProperty, StyleConstants.CalendarSize),
				(VisualElement.HeightRequestProperty, StyleConstants.CalendarSize))
			.BasedOn(DefaultStyles.CreateDefaultDayViewTodayStyle())
			.AddAppThemeBinding(DayView.TextColorProperty, StyleConstants.CalendarTodayTextColor,
				StyleConstants.CalendarTodayTextColorDark)
			.AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.CalendarTodayBackgroundColor,
				StyleConstants.CalendarTodayBackgroundColorDark);

	/// <summary>
	/// Uses the same invalid text colors as DayViewInvalidStyle, so days of other months look
	/// dimmed like invalid days.
	/// </summary>
	public static Style DayViewOtherMonthStyle { get; set; } =

		new Style<DayView>((VisualElement.WidthRequestProperty, StyleConstants.CalendarSize),
				(VisualElement.HeightRequestProperty, StyleConstants.CalendarSize))
			.BasedOn(DefaultStyles.CreateDefaultDayViewOtherMonthStyle())
			.AddAppThemeBinding(DayView.TextColorProperty, StyleConstants.CalendarInvalidTextColor,
				StyleConstants.CalendarInvalidTextColorDark);

	/// <summary>
	/// Differs from the other-month style only in the library default it is based on.
	/// </summary>
	public static Style DayViewInvalidStyle { get; set; } =

		new Style<DayView>((VisualElement.WidthRequestProperty, StyleConstants.CalendarSize),
				(VisualElement.HeightRequestProperty, StyleConstants.CalendarSize))
			.BasedOn(DefaultStyles.CreateDefaultDayViewInvalidStyle())
			.AddAppThemeBinding(DayView.TextColorProperty, StyleConstants.CalendarInvalidTextColor,
				StyleConstants.CalendarInvalidTextColorDark);
}
