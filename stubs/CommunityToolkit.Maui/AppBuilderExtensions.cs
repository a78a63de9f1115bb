// Stand-in for the CommunityToolkit.Maui package (not served here): registering the toolkit with
// the app builder.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace CommunityToolkit.Maui;

/// <summary>Adds the toolkit to a <see cref="MauiAppBuilder"/>.</summary>
public static class AppBuilderExtensions
{
	/// <summary>Registers the toolkit and applies <paramref name="options"/>.</summary>
	public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder, Action<Options>? options = null)
	{
		options?.Invoke(new Options(builder));
		return builder;
	}
}

/// <summary>The toolkit's options, set in <see cref="AppBuilderExtensions.UseMauiCommunityToolkit"/>.</summary>
public class Options
{
	readonly MauiAppBuilder builder;

	internal Options(MauiAppBuilder builder) => this.builder = builder;

	/// <summary>
	/// Makes <see cref="IVersionTracking"/> injectable and records this launch's version and build
	/// when the app is built, so IsFirstLaunchEver and the version history are known.
	/// </summary>
	public void UseVersionTracking()
	{
		builder.Services.TryAddSingleton<IVersionTracking>(_ => VersionTracking.Default);
		builder.Services.AddSingleton<IMauiInitializeService, VersionTrackingInitializer>();
	}

	sealed class VersionTrackingInitializer : IMauiInitializeService
	{
		public void Initialize(IServiceProvider services) => services.GetRequiredService<IVersionTracking>().Track();
	}
}
