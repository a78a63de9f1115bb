/*
 * Holds the settings for one error page as a plain object with settable properties. The
 * constructor fills every property from its arguments. The page type, glyph, both titles, the
 * primary action and its text must be passed; every later argument defaults to null.
 */
namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

/// <summary>
/// Describes one error page: its type, texts, actions and tracking context. DalmeNixErrorViewModel
/// reads it once in its constructor, so later changes to the message do not reach an open page.
/// </summary>
public class DalmeNixErrorPageMessage
{
    public DalmeNixErrorPageType PageType { get; set; }
    public DalmeNixErrorGlyphType GlyphType { get; set; }
    public string PageTitle { get; set; }
    public string ActionTitle { get; set; }
    public Action PrimaryAction { get; set; }
    public string PrimaryActionText { get; set; }
    /// <summary>
    /// A null SecondaryAction means the error view model builds no SecondaryCommand, even when
    /// SecondaryActionText is set.
    /// </summary>
    public Action SecondaryAction { get; set; }
    public string SecondaryActionText { get; set; }
    public string Description { get; set; }
    public string InfoTitle { get; set; }
    public string InfoDescription { get; set; }
    /// <summary>
    /// Passed along as the context of the page's tracking events; when null, the view model uses
    /// "mp24-error" instead.
    /// </summary>
    public string TrackingContext { get; set; }

    /// <summary>
    /// The parameters primaryCommandText and secondaryCommandText fill PrimaryActionText and
    /// SecondaryActionText, so the parameter names differ from the property names.
    /// </summary>
    public DalmeNixErrorPageMessage(
        DalmeNixErrorPageType pageType,
        DalmeNixErrorGlyphType glyphType,
        string pageTitle,
        string actionTitle,
        Action primaryAction,
        string primaryCommandText,
        Action secondaryAction = null,
        string secondaryCommandText = null,
        string description = null,
        string infoTitle = null,
        string infoDescription = null,
        string trackingContext = null)
    {
        PageType = pageType;
        GlyphType = glyphType;
        PageTitle = pageTitle;
        ActionTitle = actionTitle;
        PrimaryAction = primaryAction;
        PrimaryActionText = primaryCommandText;
        SecondaryAction = secondaryAction;
        SecondaryActionText = secondaryCommandText;
        Description = description;
        InfoTitle = infoTitle;
        InfoDescription = infoDescription;
        TrackingContext = trackingContext;
    }
}
