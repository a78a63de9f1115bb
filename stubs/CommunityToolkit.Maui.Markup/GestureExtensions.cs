// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): tap and swipe
// gesture recognizers, run through an action or bound to a command.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Adds gesture recognizers to views and spans.</summary>
public static class GestureExtensions
{
	/// <summary>Runs <paramref name="onTapped"/> when the element is tapped.</summary>
	public static TGestureElement TapGesture<TGestureElement>(this TGestureElement element, Action onTapped, int numberOfTapsRequired = 1) where TGestureElement : BindableObject, IGestureRecognizers
	{
		var recognizer = new TapGestureRecognizer { NumberOfTapsRequired = numberOfTapsRequired };
		recognizer.Tapped += (_, _) => onTapped();
		element.GestureRecognizers.Add(recognizer);
		return element;
	}

	/// <summary>Runs the command at <paramref name="commandPath"/> (with the parameter at <paramref name="parameterPath"/>) when the element is tapped.</summary>
	public static TGestureElement BindTapGesture<TGestureElement>(this TGestureElement element, string commandPath, object? commandSource = null, string? parameterPath = null, object? parameterSource = null, int numberOfTapsRequired = 1) where TGestureElement : BindableObject, IGestureRecognizers
	{
		var recognizer = new TapGestureRecognizer { NumberOfTapsRequired = numberOfTapsRequired };
		BindCommand(recognizer, TapGestureRecognizer.CommandProperty, TapGestureRecognizer.CommandParameterProperty, commandPath, commandSource, parameterPath, parameterSource);
		element.GestureRecognizers.Add(recognizer);
		return element;
	}

	/// <summary>Calls <paramref name="onSwiped"/> with the recognizer and the swipe when the element is swiped in <paramref name="direction"/>.</summary>
	public static TGestureElement SwipeGesture<TGestureElement>(this TGestureElement element, Action<SwipeGestureRecognizer, SwipedEventArgs> onSwiped, SwipeDirection direction, uint? threshold = null) where TGestureElement : BindableObject, IGestureRecognizers
	{
		var recognizer = new SwipeGestureRecognizer { Direction = direction };
		if (threshold is uint distance)
		{
			recognizer.Threshold = distance;
		}
		recognizer.Swiped += (sender, args) => onSwiped((SwipeGestureRecognizer)sender!, args);
		element.GestureRecognizers.Add(recognizer);
		return element;
	}

	/// <summary>Runs the command at <paramref name="commandPath"/> when the element is swiped in <paramref name="direction"/>.</summary>
	public static TGestureElement BindSwipeGesture<TGestureElement>(this TGestureElement element, string commandPath, object? commandSource = null, string? parameterPath = null, object? parameterSource = null, SwipeDirection direction = SwipeDirection.Right, uint? threshold = null) where TGestureElement : BindableObject, IGestureRecognizers
	{
		var recognizer = new SwipeGestureRecognizer { Direction = direction };
		if (threshold is uint distance)
		{
			recognizer.Threshold = distance;
		}
		BindCommand(recognizer, SwipeGestureRecognizer.CommandProperty, SwipeGestureRecognizer.CommandParameterProperty, commandPath, commandSource, parameterPath, parameterSource);
		element.GestureRecognizers.Add(recognizer);
		return element;
	}

	static void BindCommand(GestureRecognizer recognizer, BindableProperty commandProperty, BindableProperty parameterProperty, string commandPath, object? commandSource, string? parameterPath, object? parameterSource)
	{
		recognizer.SetBinding(commandProperty, new Binding(commandPath, source: commandSource));
		if (parameterPath is not null)
		{
			recognizer.SetBinding(parameterProperty, new Binding(parameterPath, source: parameterSource));
		}
	}
}
