/*
 * A branch queue with a name, short name, priority flag and optional base64 image; its strings
 * default to empty.
 */
namespace RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

public class Queue
{
    public string Name { get; set; } = string.Empty;

    public string ShortName { get; set; } = string.Empty;

    public bool IsPriority { get; set; }

    public string? ImageDataAsBase64 { get; set; }
}
