using RenveRio.Mobile.Ui.Config.NetworkExtensions;

namespace RenveRio.Mobile.Tests.Ui;

/// <summary>
/// RENVERIO_BACKEND_URL moves every API to the backend stand-in and keeps each API's path.
/// </summary>
public class BackendAddressTests
{
    private const string Variable = "RENVERIO_BACKEND_URL";

    [Theory]
    [InlineData(null, "https://mys.api.example/logistics/tracking/live/v1")]
    [InlineData("http://127.0.0.1:5080", "http://127.0.0.1:5080/logistics/tracking/live/v1")]
    public void TheSettingReplacesSchemeHostAndPortOnly(string? backend, string expected)
    {
        // Environment variables belong to the whole test process, so the old value is saved and
        // put back in finally. Setting null removes the variable.
        var previous = Environment.GetEnvironmentVariable(Variable);
        Environment.SetEnvironmentVariable(Variable, backend);
        try
        {
            var uri = NetworkConfigExtensions.ToBackend(new Uri("https://mys.api.example/logistics/tracking/live/v1"));

            Assert.Equal(expected, uri.ToString());
        }
        finally
        {
            Environment.SetEnvironmentVariable(Variable, previous);
        }
    }
}
