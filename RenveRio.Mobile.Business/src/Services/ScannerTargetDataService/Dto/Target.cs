/*
 * Describes scanner targets, each with an id, a name, data as Base64 text, a reference width in
 * centimetres and an optional inactive-from time.
 */
namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;

public class TargetList
{
    public List<Target>? Targets { get; set; }
}

public class Target
{
    public Guid? TargetId { get; set; }
    public string? Name { get; set; }
    public string? DataAsBase64 { get; set; }
    public float ReferenceTargetWidthCm { get; set; }
    public DateTime? InactiveFrom { get; set; }
}
