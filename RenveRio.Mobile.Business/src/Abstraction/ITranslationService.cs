using System.Globalization;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The app's texts by key, loaded from the config service, the local cache and the texts shipped
/// with the app.
/// </summary>
public interface ITranslationService
{
    /// <summary>
    /// Publishes the culture each time the texts are (re)loaded.
    /// </summary>
    IObservable<CultureInfo> CurrentLanguage { get; }

    /// <summary>
    /// Loads the texts; with fetchFromHub false only the cached and shipped texts are used.
    /// </summary>
    Task Init(bool fetchFromHub = true);

    /// <summary>
    /// The text of a key; throws when the key is unknown or the texts are not loaded.
    /// </summary>
    string GetText(string key);

    bool HasTextKey(string key);

    /// <summary>
    /// The text of a key, or the key itself when there is none.
    /// </summary>
    string Translate(string key);
}
