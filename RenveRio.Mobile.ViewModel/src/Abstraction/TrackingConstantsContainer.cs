namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// The fields of one tracking event, handed to a service that sends it after its action.
/// </summary>
public class TrackingConstantsContainer
{
    public string Event { get; set; }

    public string Type { get; set; }

    public string Label { get; set; }

    public string Text { get; set; }

    public string View { get; set; }

    /// <summary>
    /// True when every field is filled, so the event can be sent.
    /// </summary>
    public bool isCompletelyFilled =>
        !string.IsNullOrEmpty(Event)
        && !string.IsNullOrEmpty(Type)
        && !string.IsNullOrEmpty(Label)
        && !string.IsNullOrEmpty(Text)
        && !string.IsNullOrEmpty(View);
}
