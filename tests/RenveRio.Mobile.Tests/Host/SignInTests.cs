namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The sign-in as a user meets it: once signed in, the app stays signed in across restarts.
/// </summary>
[Collection("Host")]
public class SignInTests
{
    [Fact]
    public void SessionOutlivesARestartOfAppAndBackend()
    {
        var folder = Directory.CreateTempSubdirectory("renverio-device-").FullName;
        try
        {
            // Past the update notes to the onboarding's login step, then sign in there.
            HostedApp.StartSignedIn(folder).Dispose();

            // The backend starts anew too; the menu shows the signed-in user, not "session expired".
            using var again = HostedApp.Start(folder);
            Assert.True(again.ReachDashboard(), again.Report());
            again.Do("tap 4");
            Assert.True(again.WaitFor(text => text.Contains("Anna Berg"), 20), again.Report());
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
