namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Shares files through the system share sheet.
/// </summary>
public interface IFileShareService
{
    Task ShareFromByteArray(byte[] data, string fileName);
}
