/*
 * Android hook that receives the Intent given on resume and answers with a bool.
 */
using Android.Content;

namespace RenveRio.Mobile.Ui.WebAuthenticator;

public interface IPlatformWebAuthenticatorCallback
{
    bool OnResumeCallback(Intent intent);
}
