namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Translations fetched from the config service; empty while the stored translation tag is current.
/// </summary>
public interface IHubLanguageProvider : ILanguageProvider
{
}
