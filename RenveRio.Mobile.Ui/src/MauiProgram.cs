using CommunityToolkit.Maui;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Ui.Config;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit(essentials => essentials.UseVersionTracking())
            .ConfigureMauiHandlers(handlers => handlers.AddHandlers())
            .ConfigureEffects(effects =>
            {
#if __ANDROID__
                effects.Add<AccessibilityRoutingEffect, AccessibilityPlatformEffect>();

                effects.Add<ClearEntryRoutingEffect, ClearEntryPlatformEffect>();
#endif
            })
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont($"{StyleConstants.IconFontFamily}.ttf", StyleConstants.IconFontFamily);
                fonts.AddFont($"{StyleConstants.LabelFontFamily}.otf", StyleConstants.LabelFontFamily);
                fonts.AddFont($"{StyleConstants.LabelBoldFontFamily}.otf", StyleConstants.LabelBoldFontFamily);
            })
            .ConfigureParameters()
#if __ANDROID__
            .ConfigureDelegates()
#endif
            .ConfigureServices();

#if DEBUG
        builder.Logging.AddDebug();
#endif

        return builder.Build();
    }
}
