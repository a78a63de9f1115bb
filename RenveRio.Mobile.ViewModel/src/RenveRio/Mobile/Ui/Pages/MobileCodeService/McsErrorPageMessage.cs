/*
 * Holds what an error page needs: its layout type, glyph, texts, and up to two actions with their
 * button labels. The view model copies the texts once at construction. Its commands, however, read
 * PrimaryAction and SecondaryAction from the message each time they run.
 */
using System;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public class McsErrorPageMessage
{
  public McsErrorPageType PageType { get; set; }
  public McsErrorGlyphType GlyphType { get; set; }
  public string PageTitle { get; set; }
  public string ActionTitle { get; set; }
  public Action PrimaryAction { get; set; }
  public string PrimaryActionText { get; set; }
  public Action SecondaryAction { get; set; }
  public string SecondaryActionText { get; set; }
  public string Description { get; set; }
  public string InfoTitle { get; set; }
  public string InfoDescription { get; set; }
  public string TrackingContext { get; set; }

  /// <summary>
  /// Only the page type, glyph, titles, primary action and its label are required; the rest default
  /// to null. A null secondary action means the view model builds no secondary command.
  /// </summary>
  public McsErrorPageMessage(
    McsErrorPageType pageType,
    McsErrorGlyphType glyphType,
    string pageTitle,
    string actionTitle,
    Action primaryAction,
    string primaryCommandText,
    Action? secondaryAction = null,
    string? secondaryCommandText = null,
    string? description = null,
    string? infoTitle = null,
    string? infoDescription = null,
    string? trackingContext = null)
  {
    PageType = pageType;
    GlyphType = glyphType;
    PageTitle = pageTitle;
    ActionTitle = actionTitle;
    PrimaryAction = primaryAction;
    // The parameter is named primaryCommandText but fills PrimaryActionText, which the view model
    // shows as the primary button title.
    PrimaryActionText = primaryCommandText;
    SecondaryAction = secondaryAction;
    SecondaryActionText = secondaryCommandText;
    Description = description;
    InfoTitle = infoTitle;
    InfoDescription = infoDescription;
    TrackingContext = trackingContext;
  }
}
