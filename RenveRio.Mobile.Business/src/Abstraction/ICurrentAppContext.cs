using System.Collections.Generic;
using System.Globalization;
using RenveRio.Mobile.Business.Common;
using Platform = RenveRio.Mobile.Business.Common.Platform;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides access to the current device context. 
/// </summary>
public interface ICurrentAppContext
{

    /// <summary>
    /// The current application instance of the app.
    /// </summary>
    Microsoft.Maui.IApplication Application { get; set; }
    
    /// <summary>
    /// Current set app culture
    /// </summary>
    CultureInfo CurrentCulture { get; }
    
    /// <summary>
    /// The fallback culture.
    /// </summary>
    CultureInfo FallbackCulture { get; }

    /// <summary>
    /// Supported languages by CMS and hub.
    /// Customers are can choose a language by themself
    /// </summary>
    IList<CultureInfo> SupportedCultures { get; }

    /// <summary>
    /// Checks if the device language is supported by the app.
    /// </summary>
    bool IsDeviceCultureSupported { get; }

    /// <summary>
    /// Gets the current two letter (device) culture.
    /// </summary>
    string TwoLetterISOLanguageName { get; }

    /// <summary>
    /// Current platform of running device (e.g. Browser, Android or iOS).
    /// </summary>
    Platform Platform { get; }

    /// <summary>
    /// Sets the main culture for the application.
    /// If culture is not set the current is used and if the current is not set the operating system’s current culture is used.
    /// </summary>
    /// <param name="culture">a specific culture to set</param>
    void SetAppCulture(CultureInfo culture = null);
}
