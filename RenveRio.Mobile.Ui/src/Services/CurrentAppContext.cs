using System.Globalization;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using Platform = RenveRio.Mobile.Business.Common.Platform;

namespace RenveRio.Mobile.Ui.Services;

public class CurrentAppContext : ICurrentAppContext
{
    public IList<CultureInfo> SupportedCultures { get; }

    public Platform Platform { get; }

    private CultureInfo _cultureInfo;

    public CultureInfo FallbackCulture { get; }

    public CurrentAppContext(IDeviceInfo deviceInfo)
    {
        // Matching uses CultureInfo equality, so "de-CH" is not contained but matches through its
        // parent "de".
        SupportedCultures = new List<CultureInfo> { new CultureInfo("de"), new CultureInfo("fr"), new CultureInfo("it"), new CultureInfo("en") };
        FallbackCulture = new CultureInfo("en");

        Platform = ConvertPlatform(deviceInfo.Platform);
        _cultureInfo = FallbackCulture;

        // At construction the app culture follows the device culture, falling back to "en".
        SetAppCulture(null);
    }

    private Platform ConvertPlatform(DevicePlatform platform)
    {
        if (platform == DevicePlatform.Android)
        {
            return Platform.Android;
        }
        else if (platform == DevicePlatform.iOS)
        {
            return Platform.iOS;
        }

        return Platform.Unknown;
    }

    public void SetAppCulture(CultureInfo? culture = null)
    {
        // An explicit culture bypasses the support check.
        CurrentCulture = culture ?? GetSupportedCulture(DeviceCulture);
    }

    public string TwoLetterISOLanguageName => CurrentCulture.TwoLetterISOLanguageName;

    public IApplication? Application { get; set; }

    public CultureInfo CurrentCulture
    {
        get { return _cultureInfo; }
        // A null value is ignored, so the culture never becomes null.
        private set
        {
            if (value is not null)
            {
                _cultureInfo = value;
                // Only the calling thread's culture changes. Other threads keep their own.
                Thread.CurrentThread.CurrentCulture = _cultureInfo;
                Thread.CurrentThread.CurrentUICulture = _cultureInfo;
            }
        }
    }

    private CultureInfo GetSupportedCulture(CultureInfo deviceCulture)
    {
        var containsCulture = SupportedCultures.Contains(deviceCulture);

        // If the device is set to a supported culture directly or a culture that traditionally falls back to this culture we're done!
        if (containsCulture)
        {
            return deviceCulture;
        }

        // If the exact culture isn't supported, verify if the neutral parent of the device culture (in the format xx) is supported or vice versa
        // Example: If the device is set to use "es_MX" and the translations use "es" this should be a match
        foreach (var supportedLang in SupportedCultures)
        {
            // The first supported entry in list order wins, checking both parent directions.
            if (supportedLang.Parent.Equals(deviceCulture))
            {
                return supportedLang.Parent;
            }

            if (supportedLang.Equals(deviceCulture.Parent))
            {
                return deviceCulture.Parent;
            }
        }
        return FallbackCulture;
    }

    public bool IsDeviceCultureSupported
    {
        get
        {
            var cultureInfo = GetIsDeviceCultureSupported(DeviceCulture);
            return cultureInfo;
        }
    }

    /// <summary>
    /// Uses the same matching rules as GetSupportedCulture, but without the fallback.
    /// </summary>
    private bool GetIsDeviceCultureSupported(CultureInfo deviceCulture)
    {
        var containsCulture = SupportedCultures.Contains(deviceCulture);
        if (!containsCulture)
        {
            foreach (var supportedLang in SupportedCultures)
            {
                containsCulture = supportedLang.Parent.Equals(deviceCulture) || supportedLang.Equals(deviceCulture.Parent);
                if (containsCulture)
                {
                    break;
                }
            }
        }
        return containsCulture;
    }

    private CultureInfo DeviceCulture => GetDeviceCulture();

    private CultureInfo GetDeviceCulture()
    {
        try
        {
#if __ANDROID__
            var currentCulture = Java.Util.Locale.Default;
            // Java locales use underscores, for example "de_CH", which becomes "de-CH" for
            // CultureInfo. Names that .NET rejects fall back to "en".
            var sCulture = currentCulture?.ToString()?.Replace("_", "-");
#else
            // Elsewhere the device culture is the one the process started with (the app changes the
            // current one); the invariant culture counts as none.
            var sCulture = string.IsNullOrEmpty(CultureInfo.InstalledUICulture.Name) ? null : CultureInfo.InstalledUICulture.Name;
#endif
            var culture = sCulture != null ? new CultureInfo(sCulture) : FallbackCulture;

            return culture;
        }
        catch (Exception)
        {
            return FallbackCulture;
        }
    }
}
