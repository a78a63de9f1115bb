/*
 * Title, status and info texts for display; StatusText is read from the JSON name statustext.
 */
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;

public class DisplayTexts
{
    public string Title { get; set; }
    [JsonPropertyName("statustext")] public string StatusText { get; set; }
    public string Info { get; set; }
}
