using Microsoft.Maui.Hosting;
#if __ANDROID__
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Handler;
#endif
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Utility;
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView;

public static class AppBuilderExtensions
{
  /// <summary>
  /// Registers the custom carousel: preserves its controls, adds the animation checker as a
  /// singleton and maps CarouselView to its handler. Returns the same builder for chaining.
  /// </summary>
  public static MauiAppBuilder UseCarouselView(this MauiAppBuilder builder)
  {
    CarouselView.Preserve();
    CircleFrame.Preserve();
    IndicatorItemView.Preserve();
    IndicatorsControl.Preserve();

#if __ANDROID__
    builder.Services.AddSingleton<IAnimationsChecker>((IAnimationsChecker) new AnimationsChecker());
    // Without this mapping the carousel has no platform handler and cannot render.
    builder.ConfigureMauiHandlers((Action<IMauiHandlersCollection>) (handlers => handlers.AddHandler(typeof (CarouselView), typeof (CarouselViewHandler))));
#endif
    return builder;
  }
}
