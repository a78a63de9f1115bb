namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Renders codes as images.
/// </summary>
public interface ICodeGeneratorService
{
    ImageSource GetQrCode(string content);

    ImageSource GetBarcode(string content);
}
