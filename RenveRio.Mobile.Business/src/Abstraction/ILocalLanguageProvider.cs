namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Translations shipped with the app, for the device language.
/// </summary>
public interface ILocalLanguageProvider : ILanguageProvider
{
}
