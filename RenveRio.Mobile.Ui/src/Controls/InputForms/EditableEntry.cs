/*
 * Shows a rounded row with an icon and a text entry, each bound to this view's own bindable
 * properties. The row is fully opaque only while IsDisplayed is true, and the entry takes focus
 * when IsDisplayed becomes true. Pressing Done sets a flag and runs the completed command. Each
 * loss of focus starts a delayed check that runs the cancel command only if Done was not pressed
 * since the last focus. Focusing clears that flag and re-attaches the unfocus handler, so each
 * cancel check needs a Focused event before it.
 */
using System.Windows.Input;

using AsyncAwaitBestPractices;

using CommunityToolkit.Maui.Markup;

using Maui.BindableProperty.Generator.Core;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Resources.Styles;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class EditableEntry : ContentView
{
	[AutoBindableProperty(DefaultValue = "")]
	readonly string placeHolder;

	[AutoBindableProperty(DefaultValue = "")]
	readonly string text;

	[AutoBindableProperty]
	readonly ImageSource iconSource;

	/// <summary>
	/// Besides the generated property change, OnIsDisplayedPropertyChanged runs, focusing the entry
	/// when the new value is true.
	/// </summary>
	[AutoBindableProperty(DefaultValue = false, AdditionalImplementationsOfHandler = nameof(OnIsDisplayedPropertyChanged))]
	readonly bool isDisplayed;

	[AutoBindableProperty]
	readonly ICommand entryCompletedCommand;

	[AutoBindableProperty]
	readonly ICommand cancelCommand;

	/// <summary>
	/// Set by Done and cleared on each focus; the delayed cancel check reads it to tell a Done
	/// followed by losing focus from losing focus alone.
	/// </summary>
	bool IsCompletedCommandRunning;

	readonly BaseEntry ViewEntry;
	readonly ILogger<EditableEntry> Logger;
	readonly IPlatformFeatures PlatformFeatures;

	void OnIsDisplayedPropertyChanged()
	{
		if (IsDisplayed)
		{
			ViewEntry.Focus();
		}
	}

	/// <summary>
	/// GetRequiredService throws unless both ILogger&lt;EditableEntry&gt; and IPlatformFeatures are
	/// registered.
	/// </summary>
	public EditableEntry(IServiceProvider serviceProvider)
	{
		Logger = serviceProvider.GetRequiredService<ILogger<EditableEntry>>();
		PlatformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();

		BaseEntry viewEntry;

		Content = new Grid
		{
			RowDefinitions = Rows.Define(Auto),
			ColumnDefinitions = Columns.Define(Auto, Star),

			Children =
			{
				new Border
				{
					StrokeShape = new RoundRectangle
					{
						CornerRadius = StyleConstants.EditableEntryCornerRadius
					}
				}
				.ColumnSpan(2)
				.Row(0).Column(0)
				.AppThemeColorBinding(BackgroundColorProperty, 
					StyleConstants.CardViewCompleteBackgroundColor, 
					StyleConstants.CardViewCompleteBackgroundColorDark),

				new Image()
				.Margin(left: 16, right: 0, top: 4, bottom: 4)
				.Row(0).Column(0)
				.Bind(Image.SourceProperty, nameof(IconSource), source: this),

				new BaseEntry
				{
					Margin = new Thickness(8, 4),
					BackgroundColor = AppColors.Transparent,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Center,
					HorizontalTextAlignment = TextAlignment.Start,
					Keyboard = Keyboard.Plain,
					ReturnType = ReturnType.Done,
					PlaceholderColor = AppColors.Black40
				}
				.Row(0).Column(1)
				.Bind(Entry.PlaceholderProperty, nameof(PlaceHolder), source: this)
				.Bind(Entry.TextProperty, nameof(Text), source: this)
				.Assign(out viewEntry)
			}
		}.Bind(OpacityProperty, nameof(IsDisplayed), convert: static (bool isDisplayedValue) => isDisplayedValue ? 1 : 0, source: this);
		
		// Assign captured the entry inside the object initializer; the readonly field is set from
		// it here so the handlers can reach it.
		ViewEntry = viewEntry;

		viewEntry.Completed += BaseEntry_Completed;
		viewEntry.Focused += BaseEntry_Focused;
		viewEntry.Unfocused += BaseEntry_Unfocused;

		// The clear button and the clear effect are added only when no screen reader is active.
		if (!PlatformFeatures.IsScreenReaderEnabled())
		{
			viewEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
			viewEntry.Effects.Add(new ClearEntryRoutingEffect());
		}
	}

	void BaseEntry_Focused(object? sender, FocusEventArgs e)
	{
		IsCompletedCommandRunning = false;

		// Removing before adding keeps exactly one subscription, even if focus fires twice with no
		// loss of focus between.
		ViewEntry.Unfocused -= BaseEntry_Unfocused;
		ViewEntry.Unfocused += BaseEntry_Unfocused;
	}

	void BaseEntry_Unfocused(object? sender, FocusEventArgs e)
	{
		// The handler removes itself and is added again on the next focus, so each loss of focus
		// schedules one cancel check.
		ViewEntry.Unfocused -= BaseEntry_Unfocused;

		// SafeFireAndForget logs any exception instead of letting it escape the event handler.
		SendCancelIfNeededAsync()
		.SafeFireAndForget(ex => Logger.LogError($"Error while trying to call {nameof(SendCancelIfNeededAsync)}: {ex}"));
	}

	void BaseEntry_Completed(object? sender, EventArgs e)
	{
		IsCompletedCommandRunning = true;
		EntryCompletedCommand?.Execute(null);
	}

	async Task SendCancelIfNeededAsync()
	{
		// The 500 ms wait lets Completed set the flag whichever of the two events fires first. For
		// example, if Done is pressed and the entry then loses focus, the flag is already true
		// after the wait, so cancel is skipped.
		await Task.Delay(500);

		if (!IsCompletedCommandRunning)
		{
			CancelCommand?.Execute(null);
		}
	}
}
